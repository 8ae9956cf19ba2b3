namespace CADDYFRAMELib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    // Generated from IDL definition of interface: ICADdyGlobalSelectionList
    // Interface is not creatable
    // 
    // Summary of items in this interface
    // ------------------------------------------------
    // 		Property with only get function: _NewEnum
    //		Method: Add
    //		Method: Remove
    //		Method: Clear

    [Guid("54D2F491-2BE6-11D4-AC8F-00105A4925FC")]
    [ComImport()]
    [TypeLibType( TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual )]
    public interface ICADdyGlobalSelectionList : System.Collections.IEnumerable
    {
        // Get _NewEnum property
        [MethodImpl( MethodImplOptions.InternalCall )]
        [TypeLibFunc( TypeLibFuncFlags.FRestricted )]
        [DispId( -4 )]
        [return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" )]
        new IEnumerator GetEnumerator();

        // Method: Add
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 2 )]
        void Add([In, MarshalAs( UnmanagedType.Interface )] ValleNix.ICADdyOpObject pIOpObject);
        // Method: Remove
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 3 )]
        void Remove([In, MarshalAs( UnmanagedType.Interface )] ValleNix.ICADdyOpObject pIOpObject);
        // Method: Clear
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 4 )]
        void Clear();
    }
    
    public interface CADdyGlobalSelectionList : ICADdyGlobalSelectionList {
    }
}
