/*
 * Declares two memberless interfaces, the second deriving from the first.
 */
namespace ValleNix {
    
    
    public interface ICADdyOpFonts {
    }
    
    public interface CADdyOpFonts : ICADdyOpFonts {
    }
}
