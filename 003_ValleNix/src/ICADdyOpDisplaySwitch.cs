/*
 * Exposes UseElementVisibility and UseElementPickability as read-only ints, plus an empty derived
 * interface.
 */
namespace ValleNix {
    
    
    public interface ICADdyOpDisplaySwitch {
        int UseElementVisibility { get; }
        int UseElementPickability { get; }
    }
    
    public interface CADdyOpDisplaySwitch : ICADdyOpDisplaySwitch {
    }
}
