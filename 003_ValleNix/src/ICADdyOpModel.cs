/*
 * Declares two memberless interfaces, the second inheriting from the first.
 */
namespace ValleNix {
    
    
    public interface ICADdyOpModel {
    }
    
    public interface CADdyOpModel : ICADdyOpModel {
    }
}
