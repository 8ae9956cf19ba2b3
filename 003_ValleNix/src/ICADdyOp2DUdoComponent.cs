/*
 * Binds a COM component interface with two open/close pairs, edit mode and change mode. Each open
 * call returns a CADdyOp2DGroup.
 */
namespace ValleNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("41A38A03-03F7-11D5-90BF-0060974B166B"), ComImport, TypeLibType((short) 0x1040)]
    public interface ICADdyOp2DUdoComponent
    {
        /// <summary>
        /// The returned group comes back as a COM interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        CADdyOp2DGroup OpenEditMode();
        [DispId(2)]
        void CloseEditMode();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3)]
        CADdyOp2DGroup OpenChangeMode();
        [DispId(4)]
        void CloseChangeMode();
    }
    
    public interface CADdyOp2DUdoComponent : ICADdyOp2DUdoComponent {
    }
}
