/*
 * Exposes one read-only string Value; ActionValue callbacks receive this type.
 */
namespace CADDYFRAMELib {
    
    
    public interface ICADdyValueEvent {
        string Value { get; }
    }
}
