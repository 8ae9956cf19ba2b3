/*
 * Empty interface that types the argument of ActionGeneric event callbacks.
 */
namespace CADDYFRAMELib {
    
    
    public interface ICADdyGenericEvent {
    }
}
