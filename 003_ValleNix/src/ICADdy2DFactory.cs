/*
 * Declares two member-less interfaces, the second one extending the first.
 */
namespace ValleNix {
    
    
    public interface ICADdy2DFactory {
    }
    
    public interface CADdy2DFactory : ICADdy2DFactory {
    }
}
