/*
 * Wraps a COM object that holds a named pool of option sets. Every member is an extern runtime
 * call, so the CLR forwards each call to the COM object registered under this Guid, and no managed
 * logic runs here. Callers can find an option set by name, add one by name and remove one by
 * passing the object itself. Add returns nothing, so a caller that needs the new entry must look
 * it up with Find afterwards.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADDYFRAMELib
{

	/// <summary>
	/// CoClass CADdyOptionsPoolClass wrapper class
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("8EEE4641-5765-48F7-B7FF-EC4EF1C5A06E")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CADdyOptionsPoolClass : ICADdyOptionsPool, CADdyOptionsPool, CADDYCOMPONENTLib.ICADdyComponent, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the COM new-enum id. The custom marshaler turns the returned IEnumVARIANT
		/// into a .NET IEnumerator, which lets foreach walk the pool's entries.
		/// </summary>
		[DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// The name goes across as a BSTR, and the result comes back as a COM interface pointer.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CADdyOptions Find([In, MarshalAs(UnmanagedType.BStr)]string sName);

		/// <summary>
		/// PreserveSig is not set, so a failing HRESULT from the COM side is raised as an
		/// exception.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)]string sName);

		/// <summary>
		/// Removal takes the options object rather than its name, so a name must first be resolved
		/// through Find.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)]CADdyOptions pIOptions);

		/// <summary>
		/// The out value is typed through the component library's ULONG_PTR alias.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")]out uint pObj);

		public virtual extern CADdyOptions Current { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
