/*
 * Binds a COM 3D curve interface that declares WriteSAT and ReadSAT. Each takes a CADdyFileName.
 */
namespace ValleNix
{
    using CADDYDATATYPESLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("54D2FD6F-2BE6-11D4-AC8F-00105A4925FC"), ComImport, TypeLibType((short) 0x1040)]
    public interface ICADdyOp3DCurve
    {
        [DispId(20)]
        void WriteSAT([MarshalAs(UnmanagedType.Interface), In] CADdyFileName pIFileName);
        /// <summary>
        /// 0x15 is dispatch id 21, the id after WriteSAT's 20.
        /// </summary>
        [DispId(0x15)]
        void ReadSAT([MarshalAs(UnmanagedType.Interface), In] CADdyFileName pIFileName);
    }
    
    public interface CADdyOp3DCurve : ICADdyOp3DCurve {
    }
}
