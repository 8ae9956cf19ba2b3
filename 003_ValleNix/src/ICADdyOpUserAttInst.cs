/*
 * An interface exposing an attribute type and a readable, writable string value.
 */
namespace ValleNix {
    
    
    public interface ICADdyOpUserAttInst {
        ICADdyUserAttType UserAttType { get; }
        string ValueAsString { get; set; }
    }
}
