/*
 * Declares the COM handle a model manager returns when entering instant or dynamic mode. It ends
 * instant mode, or finishes or aborts dynamic mode.
 */
namespace ValleNix {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("6D7FFE24-7A70-11D4-AD03-00105A4925FC")]
    [TypeLibType(((short)(4160)))]
    public interface ICADdyDependencySet {
        
        [DispId(1)]
        void ExitInstantMode();
        
        [DispId(2)]
        void ExitDynamicMode();
        
        [DispId(3)]
        void AbortDynamicMode();
    }
    
    /// <summary>
    /// Adds no members and is the type the manager's Init calls return.
    /// </summary>
    public interface CADdyDependencySet : ICADdyDependencySet {
    }
}
