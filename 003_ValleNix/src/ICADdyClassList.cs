/*
 * Declares a COM collection of classes that can be enumerated and edited through Add, Remove and
 * Clear.
 */
namespace ValleNix {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("64D2FC4E-2BE6-11D4-AC8F-00105A4925FC")]
    [TypeLibType(((short)(4160)))]
    public interface ICADdyClassList : System.Collections.IEnumerable {
        
        /// <summary>
        /// Dispatch ID -4 is the standard COM enumerator slot. The custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, and new hides IEnumerable.GetEnumerator, so
        /// foreach goes through COM.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [DispId(2)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        
        [DispId(3)]
        void Remove([In()] [MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        
        [DispId(4)]
        void Clear();
    }
    
    /// <summary>
    /// Adds no members and exposes the same calls under the class-style name.
    /// </summary>
    public interface CADdyClassList : ICADdyClassList {
    }
}
