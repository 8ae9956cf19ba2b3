/*
 * Declares the dual COM interface for a single command: delete it, execute it or send it a BSTR
 * parameter, and read its full name. CADdyCommand adds nothing to it and is the type that pools
 * and collections return.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADDYFRAMELib
{

	/// <summary>
	/// Interface ICADdyCommand wrapper class
	/// </summary>
	[ComImport]
	[Guid("54D2F402-2BE6-11D4-AC8F-00105A4925FC")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ICADdyCommand
	{
		/// <summary>
		/// DISPID: 1
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Delete();
		/// <summary>
		/// DISPID: 8
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Execute([MarshalAs(UnmanagedType.BStr)]string pcParameter);
		/// <summary>
		/// DISPID: 9
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Send([MarshalAs(UnmanagedType.BStr)]string pcParameter);
		
		/// <summary>
		/// For a ComImport interface the vtable slots follow declaration order, so this property
		/// must stay after Send. Moving it would call the wrong slot.
		/// </summary>
		string FullName { get; }
	}
	
	/// <summary>
	/// This empty interface is the type returned by the pool's AddCommand and by Find on the
	/// commands collection.
	/// </summary>
	public interface CADdyCommand : ICADdyCommand {
	}
}
