/*
 * Declares one method that takes a CADdyOp2DFace and returns object.
 */
namespace ValleNix {
    
    
    public interface ICADdyAcisHelper {
        object Op2DFaceToFace(CADdyOp2DFace pXOp2DFace);
    }
    
    public interface CADdyAcisHelper : ICADdyAcisHelper {
    }
}
