/*
 * Wraps the COM undo/redo manager and exposes its four parameterless operations.
 * ComSourceInterfaces names the outgoing event interface as a double-null-terminated list.
 * Implementing _ICADdyUndoRedoEvents_Event lets .NET code subscribe to those events, and the
 * runtime hooks the COM connection point.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADDYFRAMELib
{

	/// <summary>
	/// CoClass CADdyUndoRedoManagerClass wrapper class
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("CADDYFRAMELib._ICADdyUndoRedoEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("00AF06F4-C444-11D4-AD49-00105A4925FC")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CADdyUndoRedoManagerClass : ICADdyUndoRedoManager, CADdyUndoRedoManager, _ICADdyUndoRedoEvents_Event
	{
		/// <summary>
		/// DispIds 1 to 4 must match the COM server's dispatch ids for late-bound callers.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SwitchState();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Undo();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Redo();

		/// <summary>
		/// Clear, like the other three methods, returns nothing, and errors arrive as exceptions.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Clear();
	}
}
