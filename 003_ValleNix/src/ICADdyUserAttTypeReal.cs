/*
 * Declares two memberless interfaces, the second inheriting from the first.
 */
namespace ValleNix {
    
    
    public interface ICADdyUserAttTypeReal {
    }
    
    public interface CADdyUserAttTypeReal : ICADdyUserAttTypeReal {
    }
}
