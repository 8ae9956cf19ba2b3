/*
 * Declares only a read-only Parent; OnScanTree handlers receive this type.
 */
namespace ValleNix {
    
    
    public interface ICADdyChild {
        ICADdyParent Parent { get; }
    }
}
