/*
 * Wraps the unmanaged global selection list, so managed code can add, remove, clear and enumerate
 * selected objects. No managed state is kept.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace CADDYFRAMELib
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("54D2F735-2BE6-11D4-AC8F-00105A4925FC")]
	public class CADdyGlobalSelectionListClass : ICADdyGlobalSelectionList,CADdyGlobalSelectionList, IEnumerable
	{
		/// <summary>
		/// DispId -4 marks the standard COM enumerator. The custom marshaler turns the returned
		/// IEnumVARIANT into an IEnumerator so foreach works, and items come out as object and need
		/// a cast. FRestricted hides the method from scripting clients.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyOpObject pIOpObject);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyOpObject pIOpObject);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void Clear();
	}
}
