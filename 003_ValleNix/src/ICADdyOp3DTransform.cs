/*
 * Empty interface pair; the derived interface only inherits the base.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp3DTransform {
    }
    
    public interface CADdyOp3DTransform : ICADdyOp3DTransform {
    }
}
