/*
 * Declares a member-less interface pair, the derived one adding nothing.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp2DAxis {
    }
    
    public interface CADdyOp2DAxis : ICADdyOp2DAxis {
    }
}
