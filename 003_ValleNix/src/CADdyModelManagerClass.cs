/*
 * Exposes the COM model manager, the factory and lookup point of the model layer. It creates empty
 * object, class, property and operation-object lists, finds classes by name and objects by id, and
 * starts instant or dynamic mode. A caller fills a list from CreateOpObjectList and passes it to
 * InitInstantMode or InitDynamicMode. It then ends that mode through the dependency set returned.
 * Each string crosses to COM as a BSTR and each object as an interface pointer.
 */
namespace ValleNix {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("D330F3DD-0F91-11D4-AC6E-00105A4925FC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CADdyModelManagerClass : ICADdyModelManager, CADdyModelManager {
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdyOpObjectList CreateOpObjectList();
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdyClass FindClassByName([In()] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdyObjectList CreateObjectList();
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdyUdoObjectList CreateUdoObjectList();
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdyClassList CreateClassList();
        
        /// <summary>
        /// Takes the operation objects to work on and returns the dependency set for this mode.
        /// Keep that set, since ExitInstantMode is called on it and not on the manager.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdyDependencySet InitInstantMode([In()] [MarshalAs(UnmanagedType.Interface)] CADdyOpObjectList pICADdyOpObjectList);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdyDependencySet InitDynamicMode([In()] [MarshalAs(UnmanagedType.Interface)] CADdyOpObjectList pICADdyOpObjectList);
        
        /// <summary>
        /// Returns the general ICADdyObject interface, so a caller needs a cast to a more specific
        /// model interface before using element members.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyObject GetObject([In()] [MarshalAs(UnmanagedType.BStr)] string sId);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdyPropertyList CreatePropertyList();
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdyDynamicModeSettings CreateDynamicModeSettings();
        
        /// <summary>
        /// Starts dynamic mode like InitDynamicMode but with a settings object, which
        /// CreateDynamicModeSettings supplies. The set it returns is left with ExitDynamicMode or
        /// AbortDynamicMode.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdyDependencySet InitDynamicModeWithSettings([In()] [MarshalAs(UnmanagedType.Interface)] CADdyOpObjectList pICADdyOpObjectList, [In()] [MarshalAs(UnmanagedType.Interface)] CADdyDynamicModeSettings pDynamicModeSettings);

        public virtual extern CADdy2DFactory Factory2D { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdy3DFactory Factory3D { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADDYDATATYPESLib.CADdyResolution GlobalResolution { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpSymbolManager OpSymbolManager { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyUserAttTypeManager UserAttTypeManager { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
