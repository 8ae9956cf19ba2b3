/*
 * Declares an IUnknown-only COM enumerator over ICADdyUserAttType items with the standard Next,
 * Skip, Reset and Clone members. Early binding depends on vtable order, so keep the members in
 * place.
 */
namespace ValleNix
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("C59D63DF-B97B-11D4-AD3A-00105A4925FC")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEnumCADdyUserAttType
	{
        /// <summary>
        /// A pi4Fetched value below i4Count tells the caller no further attribute types remain.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next([In] uint i4Count, [MarshalAs(UnmanagedType.Interface)] out ICADdyUserAttType __MIDL__IEnumCADdyUserAttType0000, out uint pi4Fetched);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip([In] uint __MIDL__IEnumCADdyUserAttType0001);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumCADdyUserAttType __MIDL__IEnumCADdyUserAttType0002);
    }
}
