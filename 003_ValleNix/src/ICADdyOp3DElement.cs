/*
 * Binds a COM 3D element interface with dynamic-mode and modify-mode calls, a Modify method that
 * takes a CADdy3DTransform, and members named XXX, YYY and ZZZ.
 */
namespace ValleNix
{
    using CADDYDATATYPESLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("54D2FD75-2BE6-11D4-AC8F-00105A4925FC"), ComImport, TypeLibType((short) 0x1040)]
    public interface ICADdyOp3DElement
    {
        /// <summary>
        /// None of the three dynamic-mode calls, init, exit and abort, takes an argument.
        /// </summary>
        [DispId(7)]
        void InitDynamicMode();
        [DispId(8)]
        void ExitDynamicMode();
        [DispId(9)]
        void AbortDynamicMode();
        [DispId(11)]
        void Modify([MarshalAs(UnmanagedType.Interface), In] CADdy3DTransform pI3DTransform);
        [DispId(12)]
        void XXX([MarshalAs(UnmanagedType.Interface), In] CADdy3DTransform pI3DTransform);
        /// <summary>
        /// YYY returns the same interface type, marshalled as a COM pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(14)]
        ICADdyOp3DElement YYY();
        [DispId(15)]
        void ZZZ();
        /// <summary>
        /// 0x10 and 0x11 are dispatch ids 16 and 17.
        /// </summary>
        [DispId(0x10)]
        void InitModifyMode();
        [DispId(0x11)]
        void ExitModifyMode();
    }
    
    public interface CADdyOp3DElement : ICADdyOp3DElement {
    }
}
