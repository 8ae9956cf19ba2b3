/*
 * Wraps a COM list of model objects that callers fill with Add, trim with Remove, empty with Clear
 * and walk with foreach through IEnumerable.
 */
namespace ValleNix {
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("54D2FA39-2BE6-11D4-AC8F-00105A4925FC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CADdyObjectListClass : ICADdyObjectList, CADdyObjectList, IEnumerable {
        
        /// <summary>
        /// Dispatch id -4 is the standard new-enumerator id. The custom marshaler turns the COM
        /// IEnumVARIANT returned into a .NET IEnumerator, which is what lets foreach walk the list.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// Takes any ICADdyObject, such as one from the model manager's GetObject, without a cast.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
    }
}
