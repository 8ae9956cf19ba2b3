/*
 * Declares two memberless interfaces, the second deriving from the first.
 */
namespace ValleNix {
    
    
    public interface ICADdyOpTextStyle {
    }
    
    public interface CADdyOpTextStyle : ICADdyOpTextStyle {
    }
}
