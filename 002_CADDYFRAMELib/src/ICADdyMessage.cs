namespace CADDYFRAMELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    // Generated from IDL definition of interface: ICADdyMessage
    // Interface is not creatable
    // 
    // Summary of items in this interface
    // ------------------------------------------------
    //		Method: Delete

    [Guid("54D2F4C8-2BE6-11D4-AC8F-00105A4925FC")]
    [ComImport()]
    [TypeLibType( TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual )]
    public interface ICADdyMessage
    {
        // Method: Delete
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 1 )]
        void Delete();
    }
    
    public interface CADdyMessage : ICADdyMessage {
    }
}
