/*
 * Declares a parent interface: adding and removing children, and two tree scans taking an event
 * sink, one of them also a class.
 */
namespace ValleNix {
    
    
    public interface ICADdyParent {
        
        void Add(ICADdyChild __MIDL__ICADdyParent0000);
        
        void Remove(ICADdyChild __MIDL__ICADdyParent0001);
        
        void ScanTree(ICADdyScanTreeEventSink pIScanTreeEventSink);
        
        void ScanTreeKindOf(ICADdyScanTreeEventSink pIScanTreeEventSink, CADdyClass pIClass);
    }
}
