namespace CADDYFRAMELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    // Generated from IDL definition of interface: ICADdySelectionEvent
    // Interface is not creatable
    // 
    // Summary of items in this interface
    // ------------------------------------------------
    //		Method: GetEntities

    [Guid("54D2F444-2BE6-11D4-AC8F-00105A4925FC")]
    [ComImport()]
    [TypeLibType( TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual )]
    public interface ICADdySelectionEvent
    {
        // Method: GetEntities
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 6 )]
        [return: MarshalAs( UnmanagedType.IUnknown )]
        object GetEntities([In, MarshalAs( UnmanagedType.Interface )] ValleNix.ICADdyOpObject pISolid);
    }
}
