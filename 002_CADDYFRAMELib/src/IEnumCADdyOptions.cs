/*
 * COM enumerator over CADdyOptions in the standard IEnumXXX form. Being IUnknown-based, its four
 * methods take the vtable slots right after IUnknown's.
 */
namespace CADDYFRAMELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("8EEE463E-5765-48F7-B7FF-EC4EF1C5A06E")]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    [TypeLibType( TypeLibTypeFlags.FOleAutomation )]
    [ComImport()]
    public interface IEnumCADdyOptions
    {
        /// <summary>
        /// The void return turns failing HRESULTs into exceptions, so the end of the sequence shows
        /// as pi4Fetched below i4Count rather than as an exception.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall )]
        void Next([In] uint i4Count, [Out, MarshalAs( UnmanagedType.Interface )] out CADdyOptions __MIDL__IEnumCADdyOptions0000, out uint pi4Fetched);
        [MethodImpl( MethodImplOptions.InternalCall )]
        void Skip([In] uint __MIDL__IEnumCADdyOptions0001);
        [MethodImpl( MethodImplOptions.InternalCall )]
        void Reset();
        [MethodImpl( MethodImplOptions.InternalCall )]
        void Clone([Out, MarshalAs( UnmanagedType.Interface )] out IEnumCADdyOptions __MIDL__IEnumCADdyOptions0002);
    }
}
