/*
 * Declares two memberless interfaces, the second deriving from the first.
 */
namespace ValleNix {
    
    
    public interface ICADdyUdoProperty {
    }
    
    public interface CADdyUdoProperty : ICADdyUdoProperty {
    }
}
