/*
 * Declares an empty interface and an empty interface deriving from it.
 */
namespace ValleNix {
    
    
    public interface ICADdyDynamicModeSettings {
    }
    
    public interface CADdyDynamicModeSettings : ICADdyDynamicModeSettings {
    }
}
