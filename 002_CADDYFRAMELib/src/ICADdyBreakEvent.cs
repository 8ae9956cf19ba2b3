/*
 * Empty interface that types the argument of ActionBreak event callbacks.
 */
namespace CADDYFRAMELib {
    
    
    public interface ICADdyBreakEvent {
    }
}
