/*
 * Member-less pair; CreateOp3DGroup in ICADdy3DFactory returns the derived type.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp3DGroup {
    }
    
    public interface CADdyOp3DGroup : ICADdyOp3DGroup {
    }
}
