/*
 * Declares an empty interface and CADdySelectionFilter, which extends it unchanged.
 */
namespace CADDYFRAMELib {
    
    
    public interface ICADdySelectionFilter {
    }
    
    public interface CADdySelectionFilter : ICADdySelectionFilter {
    }
}
