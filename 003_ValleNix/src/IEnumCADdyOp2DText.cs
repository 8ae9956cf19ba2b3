/*
 * Declares an IUnknown-based COM enumerator over CADdyOp2DText operations with the standard
 * enumerator members. Calls go by vtable position, so the declared order is binding.
 */
namespace ValleNix
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid("7D44110B-CD0C-11D4-AD5B-00105A4925FC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEnumCADdyOp2DText
	{
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next([In] uint i4Count, [MarshalAs(UnmanagedType.Interface)] out CADdyOp2DText __MIDL__IEnumCADdyOp2DText0000, out uint pi4Fetched);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip([In] uint __MIDL__IEnumCADdyOp2DText0001);
        /// <summary>
        /// Reset returns the enumerator to its start, so Next begins again from the first item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumCADdyOp2DText __MIDL__IEnumCADdyOp2DText0002);
    }
}
