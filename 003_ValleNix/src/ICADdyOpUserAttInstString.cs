/*
 * Declares two memberless interfaces, the second deriving from the first.
 */
namespace ValleNix {
    
    
    public interface ICADdyOpUserAttInstString {
    }
    
    public interface CADdyOpUserAttInstString : ICADdyOpUserAttInstString {
    }
}
