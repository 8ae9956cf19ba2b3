/*
 * An interface with a read-only name and a read-write integer CopyWithOwner.
 */
namespace ValleNix {
    
    
    public interface ICADdyUserAttType {
        string Name { get; }
        int CopyWithOwner { get; set; }
    }
}
