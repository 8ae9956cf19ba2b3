/*
 * An empty interface and an empty derived interface, with no members.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp3DSolids {
    }
    
    public interface CADdyOp3DSolids : ICADdyOp3DSolids {
    }
}
