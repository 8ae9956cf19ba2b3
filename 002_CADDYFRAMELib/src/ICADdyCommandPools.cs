/*
 * Declares the collection of command pools. It can be enumerated through COM's new-enum mechanism,
 * searched by pool name and counted. Each item it yields or finds is a CADdyCommandPool.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADDYFRAMELib
{

	/// <summary>
	/// Interface ICADdyCommandPools wrapper class
	/// </summary>
	[ComImport]
	[Guid("73604001-4E6F-11D4-ACBE-00105A4925FC")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ICADdyCommandPools : System.Collections.IEnumerable
	{
		/// <summary>
		/// The new modifier replaces IEnumerable.GetEnumerator with the COM member at DispId -4.
		/// Its custom marshaler wraps the returned IEnumVARIANT as a .NET IEnumerator for foreach.
		/// </summary>
		[DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		/// <summary>
		/// DISPID: 2
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CADdyCommandPool Find([In, MarshalAs(UnmanagedType.BStr)]string sPoolName);
		
		/// <summary>
		/// Count comes after Find in declaration order, which fixes its vtable slot.
		/// </summary>
		int Count { get; }
	}
	
	/// <summary>
	/// This empty interface is what ICADdyCommandPool.CommandPools returns.
	/// </summary>
	public interface CADdyCommandPools : ICADdyCommandPools {
	}
}
