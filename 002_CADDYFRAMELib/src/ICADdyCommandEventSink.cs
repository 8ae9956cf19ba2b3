using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADDYFRAMELib
{

	/// <summary>
	/// Interface ICADdyCommandEventSink wrapper class
	/// </summary>
	[ComImport]
	[Guid("E05373A3-684E-11D4-ACE7-00105A4925FC")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ICADdyCommandEventSink
	{
		/// <summary>
		/// DISPID: 1
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Execute([In]int pCmd, [In]int pData, [In, MarshalAs(UnmanagedType.BStr)]string bstrCommand);
	}
}
