using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADDYFRAMELib
{

	/// <summary>
	/// Interface ICADdyCommandEvent wrapper class
	/// </summary>
	[ComImport]
	[Guid("54D2F423-2BE6-11D4-AC8F-00105A4925FC")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ICADdyCommandEvent
	{
		/// <summary>
		/// DISPID: 3
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Execute([In, MarshalAs(UnmanagedType.Interface)]ICADdyAction pIAction);
	}
}
