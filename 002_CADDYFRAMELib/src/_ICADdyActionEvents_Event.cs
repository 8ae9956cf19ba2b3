/*
 * Declares the empty public interface _ICADdyActionEvents_Event, which has no members.
 */
namespace CADDYFRAMELib {
    
    
    public interface _ICADdyActionEvents_Event {
    }
}
