/*
 * Declares a read-only Name; ScanTreeKindOf methods accept the derived interface.
 */
namespace ValleNix {
    
    
    public interface ICADdyClass {
        string Name { get; }
    }
    
    public interface CADdyClass : ICADdyClass {
    }
}
