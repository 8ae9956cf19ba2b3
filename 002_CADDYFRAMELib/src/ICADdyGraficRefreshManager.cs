namespace CADDYFRAMELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    // Generated from IDL definition of interface: ICADdyGraficRefreshManager
    // Interface is not creatable
    // 
    // Summary of items in this interface
    // ------------------------------------------------
    //		Method: StartGraficRefresh
    //		Method: StopGraficRefresh
    //		Method: InitDynamicMode
    //		Method: ExitDynamicMode
    //		Method: AbortDynamicMode
    //		Method: AddTemporaryGrafic
    //		Method: RemoveTemporaryGrafic

    [Guid("EA6164A5-F12B-11D4-90AC-0060974B166B")]
    [ComImport()]
    [TypeLibType( TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual )]
    public interface ICADdyGraficRefreshManager
    {
        // Method: StartGraficRefresh
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 1 )]
        void StartGraficRefresh();
        // Method: StopGraficRefresh
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 2 )]
        void StopGraficRefresh();
        // Method: InitDynamicMode
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 4 )]
        void InitDynamicMode([In, MarshalAs( UnmanagedType.Interface )] ValleNix.ICADdyParent pICADdyParent);
        // Method: ExitDynamicMode
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 5 )]
        void ExitDynamicMode();
        // Method: AbortDynamicMode
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 6 )]
        void AbortDynamicMode();
        // Method: AddTemporaryGrafic
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 7 )]
        void AddTemporaryGrafic([In, MarshalAs( UnmanagedType.Interface )] ValleNix.ICADdyParent pIParent, [In, MarshalAs( UnmanagedType.Interface )] ValleNix.ICADdyObject pIObject);
        // Method: RemoveTemporaryGrafic
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 8 )]
        void RemoveTemporaryGrafic([In, MarshalAs( UnmanagedType.Interface )] ValleNix.ICADdyParent pIParent, [In, MarshalAs( UnmanagedType.Interface )] ValleNix.ICADdyObject pIObject);
    }
    
    public interface CADdyGraficRefreshManager : ICADdyGraficRefreshManager {
    }
}
