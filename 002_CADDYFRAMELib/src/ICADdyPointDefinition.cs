/*
 * Declares an empty interface and CADdyPointDefinition, which extends it unchanged.
 */
namespace CADDYFRAMELib {
    
    
    public interface ICADdyPointDefinition {
    }
    
    public interface CADdyPointDefinition : ICADdyPointDefinition {
    }
}
