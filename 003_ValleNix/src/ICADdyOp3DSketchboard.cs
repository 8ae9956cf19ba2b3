/*
 * Declares two member-less interfaces, one inheriting from the other.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp3DSketchboard {
    }
    
    public interface CADdyOp3DSketchboard : ICADdyOp3DSketchboard {
    }
}
