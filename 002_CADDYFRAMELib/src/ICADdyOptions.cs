/*
 * Declares an empty interface and CADdyOptions, which extends it unchanged.
 */
namespace CADDYFRAMELib {
    
    
    public interface ICADdyOptions {
    }
    
    public interface CADdyOptions : ICADdyOptions {
    }
}
