namespace CADDYFRAMELib {
    
    
    public interface ICADdyValueEvent {
    }
}
