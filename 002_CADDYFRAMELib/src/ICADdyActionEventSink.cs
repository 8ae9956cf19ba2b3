using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADDYFRAMELib
{

	/// <summary>
	/// Interface ICADdyActionEventSink wrapper class
	/// </summary>
	[ComImport]
	[Guid("4EDE5402-6D0A-11D4-ACEE-00105A4925FC")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ICADdyActionEventSink
	{
		/// <summary>
		/// DISPID: 1
		/// </summary>
		[DispId(1), PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int ActionDestroy();
		/// <summary>
		/// DISPID: 2
		/// </summary>
		[DispId(2), PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int ActionBreak([In, MarshalAs(UnmanagedType.Interface)]ICADdyBreakEvent pICADdyBreakEvent);
		/// <summary>
		/// DISPID: 3
		/// </summary>
		[DispId(3), PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int ActionCommand([In, MarshalAs(UnmanagedType.Interface)]ICADdyCommandEvent pICADdyCommandEvent);
		/// <summary>
		/// DISPID: 4
		/// </summary>
		[DispId(4), PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int ActionDynamic2D([In, MarshalAs(UnmanagedType.Interface)]ICADdyDynamic2DEvent pICADdyDynamic2DEvent);
		/// <summary>
		/// DISPID: 5
		/// </summary>
		[DispId(5), PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int ActionDynamic3D([In, MarshalAs(UnmanagedType.Interface)]ICADdyDynamic3DEvent pICADdyDynamic3DEvent);
		/// <summary>
		/// DISPID: 6
		/// </summary>
		[DispId(6), PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int ActionGeneric([In, MarshalAs(UnmanagedType.Interface)]ICADdyGenericEvent pICADdyGenericEvent);
		/// <summary>
		/// DISPID: 7
		/// </summary>
		[DispId(7), PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int ActionPoint2D([In, MarshalAs(UnmanagedType.Interface)]ICADdyPoint2DEvent pICADdyPoint2DEvent);
		/// <summary>
		/// DISPID: 8
		/// </summary>
		[DispId(8), PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int ActionPoint3D([In, MarshalAs(UnmanagedType.Interface)]ICADdyPoint3DEvent pICADdyPoint3DEvent);
		/// <summary>
		/// DISPID: 9
		/// </summary>
		[DispId(9), PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int ActionSelection([In, MarshalAs(UnmanagedType.Interface)]ICADdySelectionEvent pICADdySelectionEvent);
		/// <summary>
		/// DISPID: 10
		/// </summary>
		[DispId(10), PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int ActionValue([In, MarshalAs(UnmanagedType.Interface)]ICADdyValueEvent pICADdyValueEvent);
		/// <summary>
		/// DISPID: 11
		/// </summary>
		[DispId(11), PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int ActionSketchBoardChange([In, MarshalAs(UnmanagedType.Interface)]ICADdySketchBoardChangeEvent pICADdySketchBoardChangeEvent);
		/// <summary>
		/// DISPID: 12
		/// </summary>
		[DispId(12), PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int ActionCondition2D([In, MarshalAs(UnmanagedType.Interface)]ICADdyCondition2DEvent pICADdyCondition2DEvent);
	}
}
