/*
 * Empty interface that types the argument of ActionSketchBoardChange event callbacks.
 */
namespace CADDYFRAMELib {
    
    
    public interface ICADdySketchBoardChangeEvent {
    }
}
