/*
 * Declares one memberless interface, with no derived interface beside it.
 */
namespace ValleNix {
    
    
    public interface ICADdyScanTreeEvents {
    }
}
