/*
 * Wraps an unmanaged message object whose only member, Delete, forwards to COM. The frame
 * manager's CreateMessage returns the CADdyMessage interface this class implements.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADDYFRAMELib
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("54D2F762-2BE6-11D4-AC8F-00105A4925FC")]
	public class CADdyMessageClass : ICADdyMessage, CADdyMessage
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Delete();
	}
}
