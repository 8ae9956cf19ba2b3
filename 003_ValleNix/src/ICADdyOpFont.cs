/*
 * Declares a member-less interface and an empty interface derived from it.
 */
namespace ValleNix {
    
    
    public interface ICADdyOpFont {
    }
    
    public interface CADdyOpFont : ICADdyOpFont {
    }
}
