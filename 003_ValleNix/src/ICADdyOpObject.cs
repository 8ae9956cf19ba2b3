/*
 * Declares one memberless interface and nothing else in this namespace.
 */
namespace ValleNix {
    
    
    public interface ICADdyOpObject {
    }
}
