/*
 * Declares the empty public interface _ICADdyUndoRedoEvents_Event, which has no members.
 */
namespace CADDYFRAMELib {
    
    
    public interface _ICADdyUndoRedoEvents_Event {
    }
}
