/*
 * Declares the COM entry point of a model manager. It creates empty lists of op-objects, objects,
 * UDO objects, classes and properties, and creates dynamic-mode settings. It finds classes by name
 * and objects by id, and gives read-only access to the 2D and 3D factories, global resolution,
 * symbol manager and attribute-type manager. The three Init calls each take an op-object list and
 * return a CADdyDependencySet, which is the handle used later to exit or abort that mode. A caller
 * therefore builds the list through CreateOpObjectList before entering a mode, and keeps the
 * returned set to end it.
 */
namespace ValleNix {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("D330F3DC-0F91-11D4-AC6E-00105A4925FC")]
    [TypeLibType(((short)(4160)))]
    public interface ICADdyModelManager {
        
        /// <summary>
        /// Dispatch IDs here are not contiguous (6, 7, 14 to 16, 18 to 23), so a new member must
        /// pick an unused ID rather than the next number.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdyOpObjectList CreateOpObjectList();
        
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdyClass FindClassByName([In()] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdyObjectList CreateObjectList();
        
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdyUdoObjectList CreateUdoObjectList();
        
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdyClassList CreateClassList();
        
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdyDependencySet InitInstantMode([In()] [MarshalAs(UnmanagedType.Interface)] CADdyOpObjectList pICADdyOpObjectList);
        
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdyDependencySet InitDynamicMode([In()] [MarshalAs(UnmanagedType.Interface)] CADdyOpObjectList pICADdyOpObjectList);
        
        /// <summary>
        /// The id is a string passed as a BSTR, and the result is typed as the base ICADdyObject; a
        /// caller reads ClassInfo to learn its class.
        /// </summary>
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICADdyObject GetObject([In()] [MarshalAs(UnmanagedType.BStr)] string sId);
        
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdyPropertyList CreatePropertyList();
        
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdyDynamicModeSettings CreateDynamicModeSettings();
        
        /// <summary>
        /// Works like InitDynamicMode, with an extra settings object that CreateDynamicModeSettings
        /// supplies.
        /// </summary>
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdyDependencySet InitDynamicModeWithSettings([In()] [MarshalAs(UnmanagedType.Interface)] CADdyOpObjectList pICADdyOpObjectList, [In()] [MarshalAs(UnmanagedType.Interface)] CADdyDynamicModeSettings pDynamicModeSettings);
        
        /// <summary>
        /// The properties from here on are read-only, since no setter is declared.
        /// </summary>
        CADdy2DFactory Factory2D { get; }

        CADdy3DFactory Factory3D { get; }

        CADDYDATATYPESLib.CADdyResolution GlobalResolution { get; }

        CADdyOpSymbolManager OpSymbolManager { get; }

        CADdyUserAttTypeManager UserAttTypeManager { get; }
    }
    
    public interface CADdyModelManager : ICADdyModelManager {
    }
}
