/*
 * Declares an empty interface and a derived interface that is also empty.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp3DAnnotation {
    }
    
    public interface CADdyOp3DAnnotation : ICADdyOp3DAnnotation {
    }
}
