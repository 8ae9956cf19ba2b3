/*
 * Member-less interface pair; the derived interface declares nothing of its own.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp2DTransform {
    }
    
    public interface CADdyOp2DTransform : ICADdyOp2DTransform {
    }
}
