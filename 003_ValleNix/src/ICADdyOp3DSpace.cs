/*
 * Declares two interfaces with no members, the second extending the first.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp3DSpace {
    }
    
    public interface CADdyOp3DSpace : ICADdyOp3DSpace {
    }
}
