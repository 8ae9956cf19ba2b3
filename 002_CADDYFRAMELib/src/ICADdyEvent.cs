/*
 * Declares a dual COM interface of thirteen void notifications, ChgToBreak through
 * ChgToSketchBoardChange. Each one passes its data inward only: a command object, a 2D or 3D
 * position, or a selection environment given as a late-bound IDispatch object with an int flag and
 * a 2D position. Others take a position with a curve and a condition type, a BSTR string paired
 * with another string, an int or a double, an action with an int, or two sketchboards. The runtime
 * maps members to vtable slots in declaration order, and IDispatch callers use DispIds 2 to 14, so
 * reordering members or changing ids breaks existing callers.
 */
namespace CADDYFRAMELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    // Generated from IDL definition of interface: ICADdyEvent
    // Interface is not creatable
    // 
    // Summary of items in this interface
    // ------------------------------------------------
    //		Method: ChgToBreak
    //		Method: ChgToCommand
    //		Method: ChgToDynamic2D
    //		Method: ChgToPoint2D
    //		Method: ChgToDynamic3D
    //		Method: ChgToPoint3D
    //		Method: ChgToSelection
    //		Method: ChgToCondition2D
    //		Method: ChgToValueS
    //		Method: ChgToValueL
    //		Method: ChgToValueD
    //		Method: ChgToGeneric
    //		Method: ChgToSketchBoardChange

    [Guid("BFFD6911-67A1-11D4-ACE5-00105A4925FC")]
    [ComImport()]
    [TypeLibType( TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual )]
    public interface ICADdyEvent
    {
        // Method: ChgToBreak
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 2 )]
        void ChgToBreak();
        // Method: ChgToCommand
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 3 )]
        void ChgToCommand([In, MarshalAs( UnmanagedType.Interface )] CADdyCommand pICommand);
        // Method: ChgToDynamic2D
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 4 )]
        void ChgToDynamic2D([In, MarshalAs( UnmanagedType.Interface )] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
        // Method: ChgToPoint2D
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 5 )]
        void ChgToPoint2D([In, MarshalAs( UnmanagedType.Interface )] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
        // Method: ChgToDynamic3D
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 6 )]
        void ChgToDynamic3D([In, MarshalAs( UnmanagedType.Interface )] CADDYDATATYPESLib.CADdy3DPosition pI3DPosition);
        // Method: ChgToPoint3D
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 7 )]
        void ChgToPoint3D([In, MarshalAs( UnmanagedType.Interface )] CADDYDATATYPESLib.CADdy3DPosition pI3DPosition);
        // Method: ChgToSelection
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 8 )]
        void ChgToSelection([In, MarshalAs( UnmanagedType.IDispatch )] object pOpSelectionEnv, [In] int bGSL, [In, MarshalAs( UnmanagedType.Interface )] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
        // Method: ChgToCondition2D
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 9 )]
        void ChgToCondition2D([In, MarshalAs( UnmanagedType.Interface )] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition, [In, MarshalAs( UnmanagedType.Interface )] ValleNix.ICADdyOpCurve pOp2DCurveSeg, tagCONDITION2TYPE lCnd2Type);
        // Method: ChgToValueS
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 10 )]
        void ChgToValueS([In, MarshalAs( UnmanagedType.BStr )] string sValue1, [In, MarshalAs( UnmanagedType.BStr )] string sValue2);
        // Method: ChgToValueL
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 11 )]
        void ChgToValueL([In, MarshalAs( UnmanagedType.BStr )] string sValue, [In] int lValue);
        // Method: ChgToValueD
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 12 )]
        void ChgToValueD([In, MarshalAs( UnmanagedType.BStr )] string sValue, [In] double dValue);
        // Method: ChgToGeneric
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 13 )]
        void ChgToGeneric([In, MarshalAs( UnmanagedType.Interface )] ICADdyAction pCadAction, [In] int lValue);
        // Method: ChgToSketchBoardChange
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 14 )]
        void ChgToSketchBoardChange([In, MarshalAs( UnmanagedType.Interface )] ValleNix.CADdyOp2DSketchboard pI2DSketchBoard1, [In, MarshalAs( UnmanagedType.Interface )] ValleNix.CADdyOp2DSketchboard pI2DSketchBoard2);
    }
    
    /// <summary>
    /// Adds no members of its own, so it offers exactly the ICADdyEvent methods under a second
    /// name, and unlike ICADdyEvent it has no Guid or ComImport attribute. A new notification must
    /// go on ICADdyEvent, with its vtable position and DispId, to appear under both names.
    /// </summary>
    public interface CADdyEvent : ICADdyEvent {
    }
}
