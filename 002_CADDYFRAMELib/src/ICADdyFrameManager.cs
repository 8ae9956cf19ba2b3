/*
 * Declares the dual COM interface of the frame manager. Commands go in as BSTR text through
 * ExecuteCommand or SendCommand, and ScanCmdLine returns text for a data value and an index.
 * CreateAction and CreateActionFilter return an ICADdyAction wired to the caller's
 * ICADdyActionEventSink, while their CP variants take the same arguments without the sink. Filter,
 * message-pool and sub-manager members complete the interface, and messages are addressed by pool
 * name plus key. DispIds skip values such as 5, 11, 12 and 22, so ids must stay as declared, and
 * declaration order fixes the vtable slots.
 */
namespace CADDYFRAMELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    // Generated from IDL definition of interface: ICADdyFrameManager
    // Interface is not creatable
    // 
    // Summary of items in this interface
    // ------------------------------------------------
    //		Method: ExecuteCommand
    //		Method: CreateAction
    //		Method: CreateActionCP
    //		Method: CreateActionFilter
    //		Method: CreateActionFilterCP
    //		Method: DeleteActionFilter
    //		Method: UsePointDefFilter
    //		Method: UseSelectionFilter
    //		Method: CreateMessage
    //		Method: GetMessage
    //		Method: ReplaceMessagesInPool
    //		Method: SendCommand
    //		Method: SaveMessagesOfPool
    //		Method: UseActionFilter
    //		Method: UseSelectionFilterWithTypes
    //		Method: ScanCmdLine

    [Guid("D330F3DE-0F91-11D4-AC6E-00105A4925FC")]
    [ComImport()]
    [TypeLibType( TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual )]
    public interface ICADdyFrameManager
    {
        // Method: ExecuteCommand
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 2 )]
        void ExecuteCommand([MarshalAs( UnmanagedType.BStr )] string pcCommand);
        // Method: CreateAction
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 3 )]
        [return: MarshalAs( UnmanagedType.Interface )]
        ICADdyAction CreateAction([In] int lCommand, [In] int lData, [In, MarshalAs( UnmanagedType.Interface )] ICADdyActionEventSink pICADdyActionEventSink);
        // Method: CreateActionCP
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 4 )]
        [return: MarshalAs( UnmanagedType.Interface )]
        ICADdyAction CreateActionCP([In] int lCommand, [In] int lData);
        // Method: CreateActionFilter
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 6 )]
        [return: MarshalAs( UnmanagedType.Interface )]
        ICADdyAction CreateActionFilter([In, MarshalAs( UnmanagedType.Interface )] ICADdyActionEventSink pICADdyActionEventSink);
        // Method: CreateActionFilterCP
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 7 )]
        [return: MarshalAs( UnmanagedType.Interface )]
        ICADdyAction CreateActionFilterCP();
        // Method: DeleteActionFilter
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 8 )]
        void DeleteActionFilter();
        // Method: UsePointDefFilter
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 9 )]
        [return: MarshalAs( UnmanagedType.Interface )]
        CADdyPointDefFilter UsePointDefFilter(tagFLTPOINTDEFFLAG eFltPointDefFlag);
        // Method: UseSelectionFilter
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 10 )]
        [return: MarshalAs( UnmanagedType.Interface )]
        CADdySelectionFilter UseSelectionFilter(tagFLTSELECTIONFLAG eFltSelectionFlag, tagFLTSELECTIONFLAG2 eFltSelectionFlag2);
        // Method: CreateMessage
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 13 )]
        [return: MarshalAs( UnmanagedType.Interface )]
        CADdyMessage CreateMessage([In, MarshalAs( UnmanagedType.BStr )] string sPoolName, [In, MarshalAs( UnmanagedType.BStr )] string sMessageKey, [In, MarshalAs( UnmanagedType.BStr )] string sMessageText);
        // Method: GetMessage
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 14 )]
        [return: MarshalAs( UnmanagedType.BStr )]
        string GetMessage([In, MarshalAs( UnmanagedType.BStr )] string sPoolName, [In, MarshalAs( UnmanagedType.BStr )] string sMessageKey);
        // Method: ReplaceMessagesInPool
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 15 )]
        void ReplaceMessagesInPool([In, MarshalAs( UnmanagedType.BStr )] string sPoolName);
        // Method: SendCommand
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 19 )]
        void SendCommand([In, MarshalAs( UnmanagedType.BStr )] string pcCommand);
        // Method: SaveMessagesOfPool
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 20 )]
        void SaveMessagesOfPool([In, MarshalAs( UnmanagedType.BStr )] string sPoolName);
        // Method: UseActionFilter
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 21 )]
        [return: MarshalAs( UnmanagedType.Interface )]
        ICADdyAction UseActionFilter([In, MarshalAs( UnmanagedType.BStr )] string ProgId);
        // Method: UseSelectionFilterWithTypes
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 23 )]
        [return: MarshalAs( UnmanagedType.Interface )]
        CADdySelectionFilter UseSelectionFilterWithTypes([In] tagFLTSELECTIONFLAG eFltSelectionFlag, [In] tagFLTSELECTIONFLAG2 eFltSelectionFlag2, [In, MarshalAs( UnmanagedType.Interface )] ValleNix.CADdyClassList __MIDL__ICADdyFrameManager0000);
        // Method: ScanCmdLine
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 24 )]
        [return: MarshalAs( UnmanagedType.BStr )]
        string ScanCmdLine([In] int lData, [In] int lIdx);
        
        /// <summary>
        /// The read-only getters below have neither DispId nor MethodImpl attributes. Because they
        /// are declared after ScanCmdLine, they take the vtable slots that follow it, in this
        /// order, so inserting a method above them shifts their slots.
        /// </summary>
        CADdyCommandPool RootCommandPool { get; }
        /// <summary>
        /// Top-level options collection. Its Find looks up a CADdyOptionsPool by name, and that
        /// pool's Find returns a CADdyOptions, so finding an option takes two name lookups.
        /// </summary>
        CADdyOptionsPools OptionsPools { get; }
        CADdyTargetManager TargetManager { get; }
        /// <summary>
        /// Exposes Undo, Redo, SwitchState and Clear, each a void call with no parameters.
        /// </summary>
        CADdyUndoRedoManager UndoRedoManager { get; }
        /// <summary>
        /// StartGraficRefresh and StopGraficRefresh take no arguments, while InitDynamicMode and
        /// both temporary-grafic calls take an ICADdyParent, and the temporary-grafic calls also
        /// take an object.
        /// </summary>
        CADdyGraficRefreshManager GraficRefreshManager { get; }
        
        /// <summary>
        /// Collection changed through Add and Remove of an ICADdyOpObject and emptied by Clear. It
        /// is enumerated through the restricted _NewEnum getter (DispId -4), which the custom
        /// marshaler adapts to IEnumerator.
        /// </summary>
        CADdyGlobalSelectionList GlobalSelectionList { get; }
        /// <summary>
        /// Push, Pop and Append each take prompt text as a BSTR, and Reset takes no argument.
        /// </summary>
        CADdyPrompt Prompt { get; }
    }
    
    /// <summary>
    /// Subinterface with no members that gives ICADdyFrameManager a second name, so additions
    /// belong on ICADdyFrameManager.
    /// </summary>
    public interface CADdyFrameManager : ICADdyFrameManager {
    }
}
