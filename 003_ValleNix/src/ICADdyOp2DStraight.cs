/*
 * Declares two interfaces without members, the second deriving from the first.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp2DStraight {
    }
    
    public interface CADdyOp2DStraight : ICADdyOp2DStraight {
    }
}
