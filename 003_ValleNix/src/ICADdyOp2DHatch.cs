/*
 * Declares an empty base interface and an empty interface extending it.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp2DHatch {
    }
    
    public interface CADdyOp2DHatch : ICADdyOp2DHatch {
    }
}
