/*
 * Declares two empty interfaces, one extending the other without new members.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp2DCirSeg {
    }
    
    public interface CADdyOp2DCirSeg : ICADdyOp2DCirSeg {
    }
}
