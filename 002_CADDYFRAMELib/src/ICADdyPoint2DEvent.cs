namespace CADDYFRAMELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    // Generated from IDL definition of interface: ICADdyPoint2DEvent
    // Interface is not creatable
    // 
    // Summary of items in this interface
    // ------------------------------------------------
    //		Property with get function: Position2D

    [Guid("54D2F44F-2BE6-11D4-AC8F-00105A4925FC")]
    [ComImport()]
    [TypeLibType( TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual )]
    public interface ICADdyPoint2DEvent
    {
        // Get Position2D property
        [DispId( 1 )]
        CADDYDATATYPESLib.CADdy2DPosition Position2D
        {
            [MethodImpl( MethodImplOptions.InternalCall )]
            [DispId( 1 )]
            [return: MarshalAs( UnmanagedType.Interface )]
            get;
        }
    }
}
