/*
 * Declares two memberless interfaces, the second inheriting from the first.
 */
namespace ValleNix {
    
    
    public interface ICADdyOpUserAttInstReal {
    }
    
    public interface CADdyOpUserAttInstReal : ICADdyOpUserAttInstReal {
    }
}
