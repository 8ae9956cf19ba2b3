/*
 * Binds a COM feature-curve interface that declares WriteSAT and ReadSAT. Each takes a
 * CADdyFileName.
 */
namespace ValleNix
{
    using CADDYDATATYPESLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime uses this Guid as the IID when a COM object is cast to this interface. A wrong
    /// Guid makes that cast fail.
    /// </summary>
    [TypeLibType((short) 0x1040), ComImport, Guid("64D2FD6F-2BE6-11D4-AC8F-00105A4925FC")]
    public interface ICADdyOp3DFeatureCurve
    {
        [DispId(20)]
        void WriteSAT([MarshalAs(UnmanagedType.Interface), In] CADdyFileName pIFileName);
        [DispId(0x15)]
        void ReadSAT([MarshalAs(UnmanagedType.Interface), In] CADdyFileName pIFileName);
    }
    
    public interface CADdyOp3DFeatureCurve : ICADdyOp3DFeatureCurve {
    }
}
