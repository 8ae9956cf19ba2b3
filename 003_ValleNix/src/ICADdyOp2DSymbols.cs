/*
 * Binds a COM symbol collection that can be enumerated with foreach, checked for a name, and
 * counted.
 */
namespace ValleNix
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [Guid("5DAE0325-B3DB-11D4-AD32-00105A4925FC"), ComImport, TypeLibType((short) 0x1040)]
    public interface ICADdyOp2DSymbols : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler turns the returned
        /// IEnumVARIANT into a .NET IEnumerator, and new hides IEnumerable.GetEnumerator.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The name is marshalled as a BSTR.
        /// </summary>
        [DispId(2)]
        int Exist([MarshalAs(UnmanagedType.BStr), In] string sName);
        
        int Count { get; }
    }
    
    public interface CADdyOp2DSymbols : ICADdyOp2DSymbols {
    }
}
