namespace CADDYFRAMELib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    // Generated from IDL definition of interface: ICADdyOptionsPool
    // Interface is not creatable
    // 
    // Summary of items in this interface
    // ------------------------------------------------
    // 		Property with only get function: _NewEnum
    //		Method: Find
    //		Method: Add
    //		Method: Remove

    [Guid("8EEE463C-5765-48F7-B7FF-EC4EF1C5A06E")]
    [ComImport()]
    [TypeLibType( TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual )]
    public interface ICADdyOptionsPool : System.Collections.IEnumerable
    {
        // Get _NewEnum property
        [MethodImpl( MethodImplOptions.InternalCall )]
        [TypeLibFunc( TypeLibFuncFlags.FRestricted )]
        [DispId( -4 )]
        [return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" )]
        new IEnumerator GetEnumerator();

        // Method: Find
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 2 )]
        [return: MarshalAs( UnmanagedType.Interface )]
        CADdyOptions Find([In, MarshalAs( UnmanagedType.BStr )] string sName);
        // Method: Add
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 4 )]
        void Add([In, MarshalAs( UnmanagedType.BStr )] string sName);
        // Method: Remove
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 5 )]
        void Remove([In, MarshalAs( UnmanagedType.Interface )] CADdyOptions pIOptions);
        
        CADdyOptions Current { get; }
    }
    
    public interface CADdyOptionsPool : ICADdyOptionsPool {
    }
}
