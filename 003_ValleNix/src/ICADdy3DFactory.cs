/*
 * Declares three creation methods returning Op3D types; the derived interface adds no members.
 */
namespace ValleNix {
    
    
    public interface ICADdy3DFactory {
        CADdyOp3DGroup CreateOp3DGroup(string sName);
        CADdyOp3DSolid CreateOp3DSolid();
        CADdyOp3DSceneItem CreateOp3DSceneItem(string sFileName);
    }
    
    public interface CADdy3DFactory : ICADdy3DFactory {
    }
}
