/*
 * Declares an IUnknown-only COM enumerator over CADdyUdoProperty objects following the standard
 * enumerator pattern. It is bound by vtable slot, so moving any member misroutes calls.
 */
namespace ValleNix
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("B7331B04-C3C6-11D6-99B4-00105A492792")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEnumCADdyUdoProperty
	{
        /// <summary>
        /// pi4Fetched returns the number actually fetched. Receiving fewer than requested means the
        /// sequence has ended.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next([In] uint i4Count, [MarshalAs(UnmanagedType.Interface)] out CADdyUdoProperty __MIDL__IEnumCADdyUdoProperty0000, out uint pi4Fetched);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip([In] uint __MIDL__IEnumCADdyUdoProperty0001);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumCADdyUdoProperty __MIDL__IEnumCADdyUdoProperty0002);
    }
}
