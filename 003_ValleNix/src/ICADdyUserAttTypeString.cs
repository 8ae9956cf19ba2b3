/*
 * Declares two memberless interfaces, the second deriving from the first.
 */
namespace ValleNix {
    
    
    public interface ICADdyUserAttTypeString {
    }
    
    public interface CADdyUserAttTypeString : ICADdyUserAttTypeString {
    }
}
