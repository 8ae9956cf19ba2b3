/*
 * Declares ICADdyActionEvent as an empty interface with no members.
 */
namespace CADDYFRAMELib {
    
    
    public interface ICADdyActionEvent {
    }
}
