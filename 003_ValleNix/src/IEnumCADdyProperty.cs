/*
 * Declares an IUnknown-only COM enumerator over CADdyProperty objects in the Next, Skip, Reset and
 * Clone form. Its methods are reached by vtable slot, so keep the member order unchanged.
 */
namespace ValleNix
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("B7331B01-C3C6-11D6-99B4-00105A492792")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEnumCADdyProperty
	{
        /// <summary>
        /// pi4Fetched tells how many properties were delivered. A value under i4Count means the
        /// enumeration is finished.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next([In] uint i4Count, [MarshalAs(UnmanagedType.Interface)] out CADdyProperty __MIDL__IEnumCADdyProperty0000, out uint pi4Fetched);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip([In] uint __MIDL__IEnumCADdyProperty0001);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumCADdyProperty __MIDL__IEnumCADdyProperty0002);
    }
}
