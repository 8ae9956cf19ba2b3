namespace CADDYFRAMELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    // Generated from IDL definition of interface: ICADdyPrompt
    // Interface is not creatable
    // 
    // Summary of items in this interface
    // ------------------------------------------------
    //		Method: Push
    //		Method: Pop
    //		Method: Append
    //		Method: Reset

    [Guid("54D2F4A7-2BE6-11D4-AC8F-00105A4925FC")]
    [ComImport()]
    [TypeLibType( TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual )]
    public interface ICADdyPrompt
    {
        // Method: Push
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 1 )]
        void Push([In, MarshalAs( UnmanagedType.BStr )] string sPromptText);
        // Method: Pop
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 2 )]
        void Pop([In, MarshalAs( UnmanagedType.BStr )] string sPromptText);
        // Method: Append
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 3 )]
        void Append([In, MarshalAs( UnmanagedType.BStr )] string sPromptText);
        // Method: Reset
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 4 )]
        void Reset();
    }
    
    public interface CADdyPrompt : ICADdyPrompt {
    }
}
