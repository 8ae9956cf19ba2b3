/*
 * Declares two memberless interfaces, the second deriving from the first.
 */
namespace ValleNix {
    
    
    public interface ICADdyProperty {
    }
    
    public interface CADdyProperty : ICADdyProperty {
    }
}
