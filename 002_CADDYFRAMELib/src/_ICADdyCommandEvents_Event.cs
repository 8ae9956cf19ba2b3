/*
 * Declares the empty public interface _ICADdyCommandEvents_Event, which has no members.
 */
namespace CADDYFRAMELib {
    
    
    public interface _ICADdyCommandEvents_Event {
    }
}
