/*
 * Declares an IUnknown-only COM enumerator over ICADdyObject items with the usual Next, Skip,
 * Reset and Clone members. Early binding uses vtable slots, so do not reorder the members.
 */
namespace ValleNix
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F2FD369B-5BF8-4F89-BC27-FEB7D8CD44BB")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEnumCADdyObject
	{
        /// <summary>
        /// When fewer than i4Count remain, pi4Fetched comes back smaller than the request, which
        /// marks exhaustion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next([In] uint i4Count, [MarshalAs(UnmanagedType.Interface)] out ICADdyObject __MIDL__IEnumCADdyObject0000, out uint pi4Fetched);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip([In] uint __MIDL__IEnumCADdyObject0001);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumCADdyObject __MIDL__IEnumCADdyObject0002);
    }
}
