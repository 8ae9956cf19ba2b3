/*
 * Binds a COM 3D polyline interface whose two methods insert a CADdy3DPosition at an index and
 * remove the position at an index.
 */
namespace ValleNix
{
    using CADDYDATATYPESLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("DD3D6A39-DBEC-11D4-909C-0060974B166B"), ComImport, TypeLibType((short) 0x1040)]
    public interface ICADdyOp3DPolyline
    {
        /// <summary>
        /// The position is passed as a COM interface pointer, not by value.
        /// </summary>
        [DispId(1)]
        void AddPosition([In] int lIndex, [MarshalAs(UnmanagedType.Interface), In] CADdy3DPosition pI3DPosition);
        [DispId(2)]
        void RemovePosition([In] int lIndex);
    }
    
    public interface CADdyOp3DPolyline : ICADdyOp3DPolyline {
    }
}
