/*
 * Member-less pair; CreateOp3DSceneItem in ICADdy3DFactory returns the derived type.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp3DSceneItem {
    }
    
    public interface CADdyOp3DSceneItem : ICADdyOp3DSceneItem {
    }
}
