namespace CADDYFRAMELib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    // Generated from IDL definition of interface: ICADdyOptionsPools
    // Interface is not creatable
    // 
    // Summary of items in this interface
    // ------------------------------------------------
    // 		Property with only get function: _NewEnum
    //		Method: Find
    //		Method: Init

    [Guid("8EEE463D-5765-48F7-B7FF-EC4EF1C5A06E")]
    [ComImport()]
    [TypeLibType( TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual )]
    public interface ICADdyOptionsPools : System.Collections.IEnumerable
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
        CADdyOptionsPool Find([In, MarshalAs( UnmanagedType.BStr )] string sName);
        // Method: Init
        [MethodImpl( MethodImplOptions.InternalCall )]
        [TypeLibFunc( TypeLibFuncFlags.FRestricted )]
        [DispId( 100 )]
        void Init();
    }
    
    public interface CADdyOptionsPools : ICADdyOptionsPools {
    }
}
