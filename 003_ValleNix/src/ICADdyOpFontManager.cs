/*
 * Declares two memberless interfaces, the second inheriting from the first.
 */
namespace ValleNix {
    
    
    public interface ICADdyOpFontManager {
    }
    
    public interface CADdyOpFontManager : ICADdyOpFontManager {
    }
}
