/*
 * Declares an empty interface plus an empty interface deriving from it.
 */
namespace ValleNix {
    
    
    public interface ICADdyProperties {
    }
    
    public interface CADdyProperties : ICADdyProperties {
    }
}
