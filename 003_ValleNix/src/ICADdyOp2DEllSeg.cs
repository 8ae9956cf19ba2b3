/*
 * Two member-less interfaces, where the second simply inherits the first.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp2DEllSeg {
    }
    
    public interface CADdyOp2DEllSeg : ICADdyOp2DEllSeg {
    }
}
