/*
 * Declares ICADdyAction, an empty interface with nothing to implement.
 */
namespace CADDYFRAMELib {
    
    
    public interface ICADdyAction {
    }
}
