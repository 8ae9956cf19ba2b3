/*
 * Binds a COM text interface with three methods that return geometry through CADdy2DPosition out
 * parameters: a segment box, a text box and a baseline.
 */
namespace ValleNix
{
    using CADDYDATATYPESLib;
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names String as the member that late-bound default access targets.
    /// </summary>
    [DefaultMember("String"), Guid("54D2FCC5-2BE6-11D4-AC8F-00105A4925FC"), TypeLibType((short) 0x1040), ComImport]
    public interface ICADdyOp2DText
    {
        /// <summary>
        /// Returns four positions, in the order ppI2DPositionBL, BR, TR and TL, and also returns a
        /// double.
        /// </summary>
        [DispId(8)]
        double GetSegmentBox([MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionBL, [MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionBR, [MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionTR, [MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionTL);
        [DispId(9)]
        void GetTextBox([MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionBL, [MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionBR, [MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionTR, [MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionTL);
        /// <summary>
        /// Unlike the two box methods, this one returns only two positions, named Left and Right.
        /// </summary>
        [DispId(10)]
        void GetTextBaseline([MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionLeft, [MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionRight);
    }
    
    public interface CADdyOp2DText : ICADdyOp2DText {
    }
}
