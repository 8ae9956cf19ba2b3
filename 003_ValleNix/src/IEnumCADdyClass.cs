/*
 * Declares an IUnknown-only COM enumerator over CADdyClass objects, using the standard Next, Skip,
 * Reset and Clone pattern. Calls bind by vtable slot, so the members must stay in the declared
 * order.
 */
namespace ValleNix
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("B7331B00-C3C6-11D6-99B4-00105A492792")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEnumCADdyClass
	{
        /// <summary>
        /// pi4Fetched reports how many items came back. A count below i4Count signals the end of
        /// the sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next([In] uint i4Count, [MarshalAs(UnmanagedType.Interface)] out CADdyClass __MIDL__IEnumCADdyClass0000, out uint pi4Fetched);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip([In] uint __MIDL__IEnumCADdyClass0001);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumCADdyClass __MIDL__IEnumCADdyClass0002);
    }
}
