/*
 * A callback interface with one method that receives an ICADdyChild.
 */
namespace ValleNix {
    
    
    public interface ICADdyScanTreeEventSink {
        void OnScanTree(ICADdyChild pIChild);
    }
}
