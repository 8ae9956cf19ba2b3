namespace CADDYFRAMELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    // Generated from IDL definition of interface: ICADdyPoint3DEvent
    // Interface is not creatable
    // 
    // Summary of items in this interface
    // ------------------------------------------------
    //		Property with get function: Position3D
    //		Property with get function: XPosition
    //		Property with get function: YPosition
    //		Property with get function: PointDefinition

    [Guid("54D2F465-2BE6-11D4-AC8F-00105A4925FC")]
    [ComImport()]
    [TypeLibType( TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual )]
    public interface ICADdyPoint3DEvent
    {
        // Get Position3D property
        [DispId( 1 )]
        CADDYDATATYPESLib.CADdy3DPosition Position3D
        {
            [MethodImpl( MethodImplOptions.InternalCall )]
            [DispId( 1 )]
            [return: MarshalAs( UnmanagedType.Interface )]
            get;
        }
        // Get XPosition property
        [DispId( 2 )]
        double XPosition
        {
            [MethodImpl( MethodImplOptions.InternalCall )]
            [DispId( 2 )]
            get;
        }
        // Get YPosition property
        [DispId( 3 )]
        double YPosition
        {
            [MethodImpl( MethodImplOptions.InternalCall )]
            [DispId( 3 )]
            get;
        }
        // Get PointDefinition property
        [DispId( 5 )]
        CADdyPointDefinition PointDefinition
        {
            [MethodImpl( MethodImplOptions.InternalCall )]
            [DispId( 5 )]
            [return: MarshalAs( UnmanagedType.Interface )]
            get;
        }
    }
}
