/*
 * Exposes read-only 2D draft, 3D parent and 3D solids targets; CADdyTargetManager extends it
 * without members.
 */
namespace CADDYFRAMELib {
    
    
    public interface ICADdyTargetManager {
        
        ValleNix.CADdyOp2DDraft TargetOp2DDraft { get; }
        
        ValleNix.ICADdyParent TargetOp3DParent { get; }
        
        ValleNix.CADdyOp3DSolids TargetOp3DSolids { get; }
    }
    
    public interface CADdyTargetManager : ICADdyTargetManager {
    }
}
