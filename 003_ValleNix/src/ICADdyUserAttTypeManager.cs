/*
 * Declares the managed binding for a COM object that creates user attribute types and looks them
 * up by name. The three Create methods each take a name, seven int arguments and a setting for
 * their kind, then return a string, real or file attribute type. The three Find methods return an
 * existing type of one kind by name. FindOpUserAttInst goes from a 2D text operation to an
 * attribute instance. The runtime forwards every call to the COM object, so the Guid, the DispIds
 * and the member order must match the server's definition.
 */
namespace ValleNix
{
	using CADDYDATATYPESLib;
	using CADDYCOMPONENTLib;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid("6538F6D4-B973-11D4-AD3A-00105A4925FC")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ICADdyUserAttTypeManager
	{
        /// <summary>
        /// The seven int arguments after pcName are passed as plain 32-bit values in the order
        /// shown. Swapping two of them still compiles but sends each value to the wrong parameter.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
		CADdyUserAttTypeString CreateUserAttTypeString([In, MarshalAs(UnmanagedType.BStr)] string pcName, [In] int eVisible, [In] int ePickable, [In] int ePosUnderPrevAtt, [In] int ePosMoveWithOwner, [In] int eCopyOnSplit, [In] int eCopyWithOwner, [In] tagATTSTRGTYPE eStrgType, [In] int eChangeable);
        /// <summary>
        /// Takes the same first eight arguments as CreateUserAttTypeString. Only the last two
        /// differ: a tagATTREALTYPE value and an int.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
		CADdyUserAttTypeReal CreateUserAttTypeReal([In, MarshalAs(UnmanagedType.BStr)] string pcName, [In] int eVisible, [In] int ePickable, [In] int ePosUnderPrevAtt, [In] int ePosMoveWithOwner, [In] int eCopyOnSplit, [In] int eCopyWithOwner, [In] tagATTREALTYPE eRealType, [In] int i2NumberOfDecimals);
        /// <summary>
        /// No kind enum is passed here. After the int arguments come four strings, and each is
        /// marshaled as a BSTR.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdyUserAttTypeFile CreateUserAttTypeFile([In, MarshalAs(UnmanagedType.BStr)] string pcName, [In] int eVisible, [In] int ePickable, [In] int ePosUnderPrevAtt, [In] int ePosMoveWithOwner, [In] int eCopyOnSplit, [In] int eCopyWithOwner, [In, MarshalAs(UnmanagedType.BStr)] string pcCreator, [In, MarshalAs(UnmanagedType.BStr)] string pcEditor, [In, MarshalAs(UnmanagedType.BStr)] string pcViewer, [In, MarshalAs(UnmanagedType.BStr)] string pcDefaultValue);
        /// <summary>
        /// The three Find methods share one shape, a BSTR name in and a typed interface out. They
        /// differ only in the returned interface.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdyUserAttTypeString FindUserAttTypeString([In, MarshalAs(UnmanagedType.BStr)] string pcAttName);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdyUserAttTypeReal FindUserAttTypeReal([In, MarshalAs(UnmanagedType.BStr)] string pcAttName);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdyUserAttTypeFile FindUserAttTypeFile([In, MarshalAs(UnmanagedType.BStr)] string pcAttName);
        /// <summary>
        /// Late-bound callers reach this method by dispatch id 8, so renumbering it breaks them
        /// even though the C# call site still compiles.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICADdyOpUserAttInst FindOpUserAttInst([In, MarshalAs(UnmanagedType.Interface)] CADdyOp2DText pICADdyOp2DText);
	}
	
	/// <summary>
	/// Declares no members of its own, so a reference of this type exposes exactly the methods of
	/// ICADdyUserAttTypeManager.
	/// </summary>
	public interface CADdyUserAttTypeManager : ICADdyUserAttTypeManager {
	}
}
