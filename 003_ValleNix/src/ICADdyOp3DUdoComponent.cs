/*
 * Binds the 3D form of the UDO component interface: edit and change modes, each with an open call
 * that returns a CADdyOp3DGroup and a matching close call.
 */
namespace ValleNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x1040), ComImport, Guid("41A38A07-03F7-11D5-90BF-0060974B166B")]
    public interface ICADdyOp3DUdoComponent
    {
        /// <summary>
        /// The group comes back as a COM interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        CADdyOp3DGroup OpenEditMode();
        [DispId(2)]
        void CloseEditMode();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3)]
        CADdyOp3DGroup OpenChangeMode();
        [DispId(4)]
        void CloseChangeMode();
    }
    
    public interface CADdyOp3DUdoComponent : ICADdyOp3DUdoComponent {
    }
}
