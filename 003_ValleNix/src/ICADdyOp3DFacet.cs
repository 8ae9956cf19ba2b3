/*
 * Binds a COM facet interface that takes 3D positions one at a time. It has separate finish calls
 * named for the contour, the facet and the whole.
 */
namespace ValleNix
{
    using CADDYDATATYPESLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x1040), ComImport, Guid("DD3D6A3A-DBEC-11D4-909C-0060974B166B")]
    public interface ICADdyOp3DFacet
    {
        [DispId(1)]
        void AddPosition([MarshalAs(UnmanagedType.Interface), In] CADdy3DPosition pI3DPosition);
        /// <summary>
        /// None of the three finish calls takes an argument or returns a value.
        /// </summary>
        [DispId(2)]
        void FinishContour();
        [DispId(3)]
        void FinishFacet();
        [DispId(4)]
        void Finish();
    }
    
    public interface CADdyOp3DFacet : ICADdyOp3DFacet {
    }
}
