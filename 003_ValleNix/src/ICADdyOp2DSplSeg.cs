/*
 * Binds a COM spline-segment interface that adds a 2D position, with an int AtStart argument, and
 * reads a control point by index.
 */
namespace ValleNix
{
    using CADDYDATATYPESLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("54D2FCAF-2BE6-11D4-AC8F-00105A4925FC"), TypeLibType((short) 0x1040), ComImport]
    public interface ICADdyOp2DSplSeg
    {
        [DispId(1)]
        void AddPosition([MarshalAs(UnmanagedType.Interface), In] CADdy2DPosition pI2DPositionNew, [In] int AtStart);
        /// <summary>
        /// The return attribute marshals the result as a COM interface pointer wrapped in a
        /// CADdy2DPosition.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5)]
        CADdy2DPosition get_ControlPoint([In] int lIndex);
    }
    
    public interface CADdyOp2DSplSeg : ICADdyOp2DSplSeg {
    }
}
