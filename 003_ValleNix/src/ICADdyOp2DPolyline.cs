/*
 * Binds a COM 2D polyline interface whose two methods insert a CADdy2DPosition at an index and
 * remove the position at an index.
 */
namespace ValleNix
{
    using CADDYDATATYPESLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("DD3D6A35-DBEC-11D4-909C-0060974B166B"), TypeLibType((short) 0x1040), ComImport]
    public interface ICADdyOp2DPolyline
    {
        /// <summary>
        /// The position is passed as a COM interface pointer, so the native side gets a reference,
        /// not a copied value.
        /// </summary>
        [DispId(1)]
        void AddPosition([In] int lIndex, [MarshalAs(UnmanagedType.Interface), In] CADdy2DPosition pI2DPosition);
        [DispId(2)]
        void RemovePosition([In] int lIndex);
    }
    
    public interface CADdyOp2DPolyline : ICADdyOp2DPolyline {
    }
}
