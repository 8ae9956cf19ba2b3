/*
 * A read-only integer indexer over attribute instances, plus an empty derived interface.
 */
namespace ValleNix {
    
    
    public interface ICADdyOpUserAttInstances {
        ICADdyOpUserAttInst this[int lIndex] { get; }
    }
    
    public interface CADdyOpUserAttInstances : ICADdyOpUserAttInstances {
    }
}
