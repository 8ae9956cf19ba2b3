/*
 * Binds a COM symbol interface that resolves into a CADdyOp2DGroup, returns three reference points
 * in two forms, and exposes a name, a transformation and a group.
 */
namespace ValleNix
{
    using CADDYDATATYPESLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("54D2FD28-2BE6-11D4-AC8F-00105A4925FC"), TypeLibType((short) 0x1040), ComImport]
    public interface ICADdyOp2DSymbol
    {
        /// <summary>
        /// Late-bound callers use the DispId as the dispatch id, so changing it changes which
        /// native member they reach.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(8)]
        CADdyOp2DGroup Resolve();
        /// <summary>
        /// Both reference-point methods return three positions through out parameters. The caller
        /// receives runtime-callable wrappers and does not need to allocate anything first.
        /// </summary>
        [DispId(9)]
        void GetTransformedReferencePoints([MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionRef1, [MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionRef2, [MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionRef3);
        [DispId(10)]
        void GetGroupReferencePoints([MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionRef1, [MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionRef2, [MarshalAs(UnmanagedType.Interface)] out CADdy2DPosition ppI2DPositionRef3);
        
        string Name { get; }

        /// <summary>
        /// Transformation is the only one of the three properties with a setter.
        /// </summary>
        CADDYDATATYPESLib.CADdy2DTransform Transformation { get; set; }

        CADdyOp2DGroup Group { get; }
    }
    
    public interface CADdyOp2DSymbol : ICADdyOp2DSymbol {
    }
}
