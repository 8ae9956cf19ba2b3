/*
 * Declares the COM interface of a model object: copy, delete, named property values and class
 * info.
 */
namespace ValleNix {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("54D2FC20-2BE6-11D4-AC8F-00105A4925FC")]
    [TypeLibType(((short)(4160)))]
    public interface ICADdyObject {
        
        /// <summary>
        /// Returns the new object as an ICADdyObject, leaving this one in place.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICADdyObject Copy();
        
        [DispId(4)]
        void Delete();
        
        /// <summary>
        /// get_Value and set_Value share dispatch ID 6, making them the getter and setter of one
        /// property indexed by name. Values travel as VARIANTs, so the returned object's runtime
        /// type depends on the property.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value([In()] [MarshalAs(UnmanagedType.BStr)] string sPropertyName);
        
        [DispId(6)]
        void set_Value([In()] [MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In()] [MarshalAs(UnmanagedType.Struct)] object pvValue);
        
        CADdyClass ClassInfo { get; }
    }
}
