/*
 * Declares a command pool that can contain further pools and commands. AddCommandPool returns a
 * child pool, which gives a tree of pools. AddCommand registers a command under a name with
 * tagCMDFLAG flags and an ICADdyCommandEventSink. That sink's Execute later receives two ints and
 * the command string. AddCommandCP takes the same name and flags but no sink.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADDYFRAMELib
{

	/// <summary>
	/// Interface ICADdyCommandPool wrapper class
	/// </summary>
	[ComImport]
	[Guid("73604003-4E6F-11D4-ACBE-00105A4925FC")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ICADdyCommandPool
	{
		/// <summary>
		/// DISPID: 3
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CADdyCommandPool AddCommandPool([In, MarshalAs(UnmanagedType.BStr)]string sPoolName);
		/// <summary>
		/// DISPID: 4
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CADdyCommand AddCommand([In, MarshalAs(UnmanagedType.BStr)]string sCommandName, 
			[In]tagCMDFLAG lFlag, [In, MarshalAs(UnmanagedType.Interface)]ICADdyCommandEventSink pICADdyCommandEventSink);
		/// <summary>
		/// DISPID: 5
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Delete();
		/// <summary>
		/// DISPID: 7
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CADdyCommand AddCommandCP([In, MarshalAs(UnmanagedType.BStr)]string sCommandName, 
			[In]tagCMDFLAG lFlag);
		
		/// <summary>
		/// These properties come after the DispId methods in declaration order, and that order
		/// fixes their vtable slots, so they must not be moved. They expose the child pools
		/// collection.
		/// </summary>
		CADdyCommandPools CommandPools { get; }
		/// <summary>
		/// The commands registered directly in this pool.
		/// </summary>
		CADdyCommands Commands { get; }
		/// <summary>
		/// The pool's full name as a string.
		/// </summary>
		string FullName { get; }
	}
	
	/// <summary>
	/// This empty interface is the type returned by AddCommandPool and by the pools collection's
	/// Find.
	/// </summary>
	public interface CADdyCommandPool : ICADdyCommandPool {
	}
}
