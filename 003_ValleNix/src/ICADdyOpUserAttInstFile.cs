/*
 * Declares an empty interface plus an empty interface inheriting from it.
 */
namespace ValleNix {
    
    
    public interface ICADdyOpUserAttInstFile {
    }
    
    public interface CADdyOpUserAttInstFile : ICADdyOpUserAttInstFile {
    }
}
