/*
 * Declares two memberless interfaces, the second inheriting from the first.
 */
namespace ValleNix {
    
    
    public interface ICADdyPhysicsManager {
    }
    
    public interface CADdyPhysicsManager : ICADdyPhysicsManager {
    }
}
