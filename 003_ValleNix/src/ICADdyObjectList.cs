/*
 * Declares a COM collection of model objects that can be enumerated and edited through Add, Remove
 * and Clear.
 */
namespace ValleNix {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("54D2FC4D-2BE6-11D4-AC8F-00105A4925FC")]
    [TypeLibType(((short)(4160)))]
    public interface ICADdyObjectList : System.Collections.IEnumerable {
        
        /// <summary>
        /// Dispatch ID -4 is the COM enumerator slot. The custom marshaler adapts IEnumVARIANT to
        /// IEnumerator, and new hides the inherited GetEnumerator, so foreach uses it.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add and Remove take the base ICADdyObject, so objects of any class can share one list.
        /// </summary>
        [DispId(2)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [DispId(3)]
        void Remove([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [DispId(4)]
        void Clear();
    }
    
    /// <summary>
    /// Adds no members and exposes the same calls under the class-style name.
    /// </summary>
    public interface CADdyObjectList : ICADdyObjectList {
    }
}
