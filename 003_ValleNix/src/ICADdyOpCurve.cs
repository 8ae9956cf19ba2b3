/*
 * Binds a COM curve interface for splitting, trimming, distance, nearest-point and intersection
 * queries. The queries take 2D positions or another curve.
 */
namespace ValleNix
{
    using CADDYDATATYPESLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("05D9F691-2C92-11D4-AC91-00105A4925FC"), ComImport, TypeLibType((short) 0x1040)]
    public interface ICADdyOpCurve
    {
        /// <summary>
        /// Split takes one position and returns another ICADdyOpCurve.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        ICADdyOpCurve Split([MarshalAs(UnmanagedType.Interface), In] CADdy2DPosition pI2DPosition);
        /// <summary>
        /// Trim takes two positions, in contrast to Split's one.
        /// </summary>
        [DispId(2)]
        void Trim([MarshalAs(UnmanagedType.Interface), In] CADdy2DPosition pI2DPosition1, [MarshalAs(UnmanagedType.Interface), In] CADdy2DPosition pI2DPosition2);
        [DispId(8)]
        double get_Distance([MarshalAs(UnmanagedType.Interface), In] ICADdyOpCurve pIOpCurve);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(9)]
        CADdy2DPosition get_ClosestToPosition([MarshalAs(UnmanagedType.Interface), In] CADdy2DPosition pI2DPosition);
        /// <summary>
        /// Intersections are read in two steps. get_CountIntersections gives an int for a pair of
        /// curves, and get_IthIntersection takes the same other curve plus an index iIdx and
        /// returns a double.
        /// </summary>
        [DispId(10)]
        int get_CountIntersections([MarshalAs(UnmanagedType.Interface), In] ICADdyOpCurve pOther);
        [DispId(11)]
        double get_IthIntersection([MarshalAs(UnmanagedType.Interface), In] ICADdyOpCurve pOther, [In] int iIdx);
    }
}
