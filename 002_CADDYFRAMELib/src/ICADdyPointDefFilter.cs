/*
 * Declares an empty interface and CADdyPointDefFilter, which extends it unchanged.
 */
namespace CADDYFRAMELib {
    
    
    public interface ICADdyPointDefFilter {
    }
    
    public interface CADdyPointDefFilter : ICADdyPointDefFilter {
    }
}
