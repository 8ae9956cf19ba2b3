/*
 * Declares an empty interface, which the target events provider implements without gaining
 * members.
 */
namespace CADDYFRAMELib {
    
    
    public interface _ICADdyTargetEvents_Event {
    }
}
