namespace CADDYFRAMELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    // Generated from IDL definition of interface: ICADdyUndoRedoManager
    // Interface is not creatable
    // 
    // Summary of items in this interface
    // ------------------------------------------------
    //		Method: SwitchState
    //		Method: Undo
    //		Method: Redo
    //		Method: Clear

    [Guid("00AF06F8-C444-11D4-AD49-00105A4925FC")]
    [ComImport()]
    [TypeLibType( TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual )]
    public interface ICADdyUndoRedoManager
    {
        // Method: SwitchState
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 1 )]
        void SwitchState();
        // Method: Undo
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 2 )]
        void Undo();
        // Method: Redo
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 3 )]
        void Redo();
        // Method: Clear
        [MethodImpl( MethodImplOptions.InternalCall )]
        [DispId( 4 )]
        void Clear();
    }
    
    public interface CADdyUndoRedoManager : ICADdyUndoRedoManager {
    }
}
