/*
 * Wraps the COM dependency set that the model manager returns when instant or dynamic mode starts.
 * The caller ends that mode by calling one of these three methods on the same set.
 */
namespace ValleNix {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("6D7FFE25-7A70-11D4-AD03-00105A4925FC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CADdyDependencySetClass : ICADdyDependencySet, CADdyDependencySet {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitInstantMode();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitDynamicMode();
        
        /// <summary>
        /// The set has no matching abort for instant mode, so ExitInstantMode is the only way it
        /// offers to leave instant mode.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AbortDynamicMode();
    }
}
