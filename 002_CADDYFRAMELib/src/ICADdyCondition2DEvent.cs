/*
 * Empty interface that types the argument of ActionCondition2D event callbacks.
 */
namespace CADDYFRAMELib {
    
    
    public interface ICADdyCondition2DEvent {
    }
}
