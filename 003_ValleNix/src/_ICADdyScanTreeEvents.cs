/*
 * Declares a dispatch-only COM event interface with a single method, dispatch ID 1, that receives
 * a child object as a COM interface pointer.
 */
namespace ValleNix
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("5C110281-D66F-11D4-9097-0060974B166B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _ICADdyScanTreeEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
		void OnScanTree([In] [MarshalAs(UnmanagedType.Interface)] ICADdyChild pIChild);
	}
}
