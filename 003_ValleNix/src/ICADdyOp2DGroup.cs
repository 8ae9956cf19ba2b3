/*
 * Exposes IsVisible and IsPickable as read-only ints; the derived interface adds nothing.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp2DGroup {
        int IsVisible { get; }
        int IsPickable { get; }
    }
    
    public interface CADdyOp2DGroup : ICADdyOp2DGroup {
    }
}
