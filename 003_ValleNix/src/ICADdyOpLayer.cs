/*
 * An interface with a read-only DisplayMode, plus an empty derived interface.
 */
namespace ValleNix {
    
    
    public interface ICADdyOpLayer {
        CADdyOpDisplayMode DisplayMode { get; }
    }
    
    public interface CADdyOpLayer : ICADdyOpLayer {
    }
}
