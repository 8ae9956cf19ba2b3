/*
 * Two interfaces without members, the second inheriting from the first.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp2DAnnotation {
    }
    
    public interface CADdyOp2DAnnotation : ICADdyOp2DAnnotation {
    }
}
