/*
 * Declares the COM interface of a 2D face. It is defined in steps: InitDefine takes an op-object
 * list, PickDefine takes positions, and ExitDefine takes a face selection mode. It answers
 * point-inside, intersection and collision queries, and combines with another face by intersect,
 * unite or subtract. DefiningOpObjects returns the op-objects the face was built from.
 */
namespace ValleNix {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("54D2FCD0-2BE6-11D4-AC8F-00105A4925FC")]
    [TypeLibType(((short)(4160)))]
    public interface ICADdyOp2DFace {
        
        [DispId(1)]
        void InitDefine([In()] [MarshalAs(UnmanagedType.Interface)] CADdyOpObjectList pIOpObjectList);
        
        /// <summary>
        /// bValue is a plain 32-bit int rather than a marshalled bool, so callers pass 0 or
        /// non-zero.
        /// </summary>
        [DispId(2)]
        void PickDefine([In()] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition, int bValue);
        
        [DispId(3)]
        void ExitDefine([In()] tagFACESELECTION eAllTopFaces);
        
        /// <summary>
        /// Returns an int flag rather than bool; compare it with zero, not with 1.
        /// </summary>
        [DispId(6)]
        int get_PointIn([In()] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
        
        /// <summary>
        /// Gives the count for the same curve that get_IthIntersection reads by iIdx, so a caller
        /// loops iIdx over this count.
        /// </summary>
        [DispId(10)]
        int get_CountIntersections([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther);
        
        [DispId(11)]
        double get_IthIntersection([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther, [In()] int iIdx);
        
        /// <summary>
        /// Accepts any 2D element, not only faces, and reports the outcome as a tagCOLLISIONCHECK
        /// value.
        /// </summary>
        [DispId(12)]
        tagCOLLISIONCHECK CheckCollision([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyOp2DElement pICADdyOp2DElement);
        
        [DispId(13)]
        void Intersect([In()] [MarshalAs(UnmanagedType.Interface)] CADdyOp2DFace pICADdyOp2DFace);
        
        [DispId(14)]
        void Unite([In()] [MarshalAs(UnmanagedType.Interface)] CADdyOp2DFace pICADdyOp2DFace);
        
        [DispId(15)]
        void Subtract([In()] [MarshalAs(UnmanagedType.Interface)] CADdyOp2DFace pICADdyOp2DFace);
        
        /// <summary>
        /// Returns the area as the result and hands back the centre position through the out
        /// parameter.
        /// </summary>
        double get_Area([MarshalAs(UnmanagedType.Interface)] out CADDYDATATYPESLib.CADdy2DPosition ppI2DPositionCenter);

        CADdyOpObjectList DefiningOpObjects { get; }
    }
    
    public interface CADdyOp2DFace : ICADdyOp2DFace {
    }
}
