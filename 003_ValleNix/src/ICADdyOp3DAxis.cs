/*
 * Two empty interfaces, the second extending the first with no additions.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp3DAxis {
    }
    
    public interface CADdyOp3DAxis : ICADdyOp3DAxis {
    }
}
