/*
 * Wraps the COM prompt object. Three methods send prompt text to it as a BSTR, and Reset takes no
 * argument. Every call is forwarded by the runtime with no managed logic.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADDYFRAMELib
{

	/// <summary>
	/// CoClass CADdyPromptClass wrapper class
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("54D2F747-2BE6-11D4-AC8F-00105A4925FC")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CADdyPromptClass : ICADdyPrompt, CADdyPrompt
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Push([In, MarshalAs(UnmanagedType.BStr)]string sPromptText);

		/// <summary>
		/// Unlike a plain stack pop, Pop also takes the prompt text, so callers must supply a
		/// string.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Pop([In, MarshalAs(UnmanagedType.BStr)]string sPromptText);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Append([In, MarshalAs(UnmanagedType.BStr)]string sPromptText);

		/// <summary>
		/// Reset has no parameters. Failures come back as exceptions because PreserveSig is not
		/// set.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Reset();
	}
}
