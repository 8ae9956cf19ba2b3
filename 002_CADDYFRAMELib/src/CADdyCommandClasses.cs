/*
 * Wraps the command objects of a COM type library so .NET code can create, find and run them. Each
 * class is a ComImport coclass with no class interface. Its extern InternalCall members have no
 * body: the runtime forwards each call to the COM object by dispatch ID and marshals string
 * arguments as BSTRs. The pool class creates named pools and commands. The two collection classes
 * enumerate pools and commands and look them up by name. The command class runs, sends or deletes
 * one command and exposes the events of _ICADdyCommandEvents.
 */
namespace CADDYFRAMELib
{
	/// <summary>
	/// ComSourceInterfaces names _ICADdyCommandEvents as the event source, which is why the class
	/// also implements _ICADdyCommandEvents_Event. The doubled NUL ends that attribute's list of
	/// source interfaces.
	/// </summary>
	[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.ComSourceInterfaces("CADDYFRAMELib._ICADdyCommandEvents\0\0"), System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.Guid("54D2F6C0-2BE6-11D4-AC8F-00105A4925FC")]
	public class CADdyCommandClass : CADdyCommand, ICADdyCommand, _ICADdyCommandEvents_Event
	{
		/// <summary>
		/// The method returns void with no PreserveSig, so a failure HRESULT from the COM object
		/// surfaces as an exception rather than a return value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// The parameter is marshaled as a BSTR only for the duration of the call; the COM object
		/// decides what the command does with it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Execute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pcParameter);

		/// <summary>
		/// Takes the same kind of argument as Execute but is dispatched under ID 9, so any
		/// difference between the two lies on the COM side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Send([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pcParameter);

		public virtual extern string FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
	/// <summary>
	/// Besides the pool interfaces, this class implements ICADdyComponent from a second type
	/// library, whose ULONG_PTR alias GetWrapped uses.
	/// </summary>
	[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.Guid("54D2F6B7-2BE6-11D4-AC8F-00105A4925FC")]
	public class CADdyCommandPoolClass : CADdyCommandPool, ICADdyCommandPool, CADDYCOMPONENTLib.ICADdyComponent
	{
		/// <summary>
		/// Creates a pool under the given name and returns it as a COM interface, which the runtime
		/// wraps in a managed CADdyCommandPool object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern CADdyCommandPool AddCommandPool([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPoolName);

		/// <summary>
		/// The event sink is handed to the COM side as an interface pointer, which is the route by
		/// which the new command can call back into managed code.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern CADdyCommand AddCommand([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCommandName, [System.Runtime.InteropServices.In] CADDYFRAMELib.tagCMDFLAG lFlag, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYFRAMELib.ICADdyCommandEventSink pICADdyCommandEventSink);

		[System.Runtime.InteropServices.DispId(5), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// Takes the same name and tagCMDFLAG arguments as AddCommand but no event sink.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern CADdyCommand AddCommandCP([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCommandName, [System.Runtime.InteropServices.In] CADDYFRAMELib.tagCMDFLAG lFlag);

		/// <summary>
		/// FRestricted hides the method from scripting clients; the value comes back through an out
		/// parameter typed uint under the ULONG_PTR alias.
		/// </summary>
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetWrapped([System.Runtime.InteropServices.ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);

		public virtual extern CADdyCommandPools CommandPools { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		public virtual extern CADdyCommands Commands { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		public virtual extern string FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
	[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.Guid("A1042462-62DF-11D4-ACDF-00105A4925FC")]
	public class CADdyCommandPoolsClass : CADdyCommandPools, ICADdyCommandPools, System.Collections.IEnumerable
	{
		/// <summary>
		/// Dispatch ID -4 is the standard COM enumerator slot. The custom marshaler turns the
		/// returned IEnumVARIANT into a managed IEnumerator, so foreach works and each item arrives
		/// as an object to be cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Looks up an existing pool by name instead of creating one as AddCommandPool does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern CADdyCommandPool Find([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPoolName);

		public virtual extern int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
	[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.Guid("976A7842-66E0-11D4-ACE4-00105A4925FC")]
	public class CADdyCommandsClass : CADdyCommands, ICADdyCommands, System.Collections.IEnumerable
	{
		/// <summary>
		/// Uses the same enumerator mapping as the pool collection, but the items here are
		/// commands.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Looks up a command in this collection by its name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern CADdyCommand Find([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

		public virtual extern int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
