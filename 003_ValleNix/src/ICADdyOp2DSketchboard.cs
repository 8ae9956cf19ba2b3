/*
 * Exposes IsVisible and IsPickable as read-only ints; the derived interface adds nothing.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp2DSketchboard {
        int IsVisible { get; }
        int IsPickable { get; }
    }
    
    public interface CADdyOp2DSketchboard : ICADdyOp2DSketchboard {
    }
}
