/*
 * Empty interface pair; OnNotify and FireOnNotify take the derived type.
 */
namespace ValleNix {
    
    
    public interface ICADdyAttributeEvent {
    }
    
    public interface CADdyAttributeEvent : ICADdyAttributeEvent {
    }
}
