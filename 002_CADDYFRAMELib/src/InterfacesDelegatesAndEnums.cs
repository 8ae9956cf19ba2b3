/*
 * Declares the COM interop contract of CADDYFRAMELib: an IUnknown enumerator of CADdyOptionsPool
 * objects, four dispatch event interfaces for actions, commands, targets and undo/redo, one
 * delegate per event method with the same signature, and enums of event kinds, return codes and
 * flags. Calls cross COM interop, so the GUIDs, DispIds and marshalling attributes must match the
 * COM server. Action and command methods pass their int return through unchanged; the other
 * methods hide the native HRESULT, which interop maps to and from exceptions. Some enum members
 * combine others: FLTSELECTION_ONE_PICK 25 is 1|8|16, and P_ALL 447 sets every point flag through
 * P_ISEC except P_SNAP 64.
 */
#pragma warning disable 1591

namespace CADDYFRAMELib
{
    using System;
    
    
    /// <summary>
    /// IEnumCADdyOptionsPool Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("8EEE463F-5765-48F7-B7FF-EC4EF1C5A06E")]
    public interface IEnumCADdyOptionsPool
    {
        
        /// <summary>
        /// The enumerator is an IUnknown interface, so native calls bind by vtable slot and the
        /// declaration order Next, Skip, Reset, Clone must stay as written; reordering would call
        /// the wrong native method. Next returns its element through a single interface reference,
        /// not an array, and reports in pi4Fetched how many it fetched. Without PreserveSig a
        /// failing HRESULT is thrown as an exception, while a success code such as S_FALSE is
        /// dropped, so the end of the sequence shows only in pi4Fetched, for example 0 once nothing
        /// is left.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Next([System.Runtime.InteropServices.In()] uint i4Count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out CADdyOptionsPool __MIDL__IEnumCADdyOptionsPool0000, out uint pi4Fetched);
        
        /// <summary>
        /// Moves past the given count of elements without returning them; as with Next, failures
        /// throw, and a skip cut short at the end returns a success code that this signature
        /// discards, so the caller is not told.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([System.Runtime.InteropServices.In()] uint __MIDL__IEnumCADdyOptionsPool0001);
        
        /// <summary>
        /// Rewinds the enumerator so the following Next starts again at the first element; a
        /// failing HRESULT here is thrown as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Hands back a second enumerator through an out interface reference; under the IEnum
        /// pattern it starts at the current position, and the two then advance independently, so
        /// skipping on one leaves the other where it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumCADdyOptionsPool __MIDL__IEnumCADdyOptionsPool0002);
    }
    
    /// <summary>
    /// _ICADdyActionEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6087CD01-2BF4-11D4-AC8F-00105A4925FC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ICADdyActionEvents
    {
        
        /// <summary>
        /// This is a dispatch interface: the COM server calls its members by DispId, so DispIds 1
        /// to 12 are the binding and declaration order is not. PreserveSig makes every member
        /// return its own int as the native result instead of an HRESULT hidden behind exceptions.
        /// Each argument is marked In with Interface marshalling, so the callee gets an interface
        /// pointer to read and nothing is copied back. ActionDestroy is the only member without an
        /// event argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int ActionDestroy();
        
        /// <summary>
        /// DispId 2 carries the break event; EVENTTYPE_BREAK is 1, so the tagEVENTTYPE value and
        /// the DispId of the same event differ and cannot be swapped for one another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int ActionBreak([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyBreakEvent pICADdyBreakEvent);
        
        /// <summary>
        /// Carries the command event at DispId 3, while the enum gives EVENTTYPE_COMMAND the value
        /// 2; the offset of one seen here does not hold for later events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int ActionCommand([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyCommandEvent pICADdyCommandEvent);
        
        /// <summary>
        /// DispId 4 against EVENTTYPE_DYNAMIC2D 3. The enum interleaves kinds as DYNAMIC2D 3,
        /// POINT2D 4, DYNAMIC3D 5, POINT3D 6, while this interface puts both dynamic events before
        /// both point events, so a lookup table is needed to go between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int ActionDynamic2D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyDynamic2DEvent pICADdyDynamic2DEvent);
        
        /// <summary>
        /// DispId 5 equals EVENTTYPE_DYNAMIC3D 5; only ActionSketchBoardChange at 11 also lines up,
        /// so this match cannot be generalized to the other events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int ActionDynamic3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyDynamic3DEvent pICADdyDynamic3DEvent);
        
        /// <summary>
        /// Receives an ICADdyGenericEvent at DispId 6, while EVENTTYPE_GENERIC is 10; that type
        /// declares no members, so nothing can be read from the argument through the declared type
        /// alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int ActionGeneric([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyGenericEvent pICADdyGenericEvent);
        
        /// <summary>
        /// DispId 7 for the 2D point event, which the enum numbers 4 because it places point kinds
        /// right after their dynamic counterparts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int ActionPoint2D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyPoint2DEvent pICADdyPoint2DEvent);
        
        /// <summary>
        /// DispId 8, against EVENTTYPE_POINT3D 6; the 3D point event comes as its own interface
        /// type, separate from the 2D one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int ActionPoint3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyPoint3DEvent pICADdyPoint3DEvent);
        
        /// <summary>
        /// DispId 9 receives the selection event; the enum has EVENTTYPE_SELECTION at 7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int ActionSelection([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdySelectionEvent pICADdySelectionEvent);
        
        /// <summary>
        /// DispId 10, EVENTTYPE_VALUE 9. The argument is ICADdyValueEvent, whose only member is the
        /// read-only string Value, so that string is all a handler can read through this type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int ActionValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyValueEvent pICADdyValueEvent);
        
        /// <summary>
        /// The enum names this kind EVENTTYPE_CHANGESKETCHBOARD, with the words in the other order;
        /// its value and this DispId are both 11.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int ActionSketchBoardChange([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdySketchBoardChangeEvent pICADdySketchBoardChangeEvent);
        
        /// <summary>
        /// Highest DispId, 12, though the enum puts EVENTTYPE_CONDITION2D at 8; the
        /// ICADdyCondition2DEvent argument declares no members of its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int ActionCondition2D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyCondition2DEvent pICADdyCondition2DEvent);
    }
    
    /// <summary>
    /// These delegates are ComVisible(false), so COM clients do not see them. Each copies the
    /// signature of one _ICADdyActionEvents method, including the int return and In/Interface
    /// marshalling, so a method written for the delegate fits the interface member too. They are
    /// listed alphabetically, not in DispId order; this one matches ActionBreak.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate int _ICADdyActionEvents_ActionBreakEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyBreakEvent pICADdyBreakEvent);
    
    /// <summary>
    /// Matches ActionCommand; the int a handler returns is what the dispatch method hands back to
    /// the COM server.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate int _ICADdyActionEvents_ActionCommandEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyCommandEvent pICADdyCommandEvent);
    
    /// <summary>
    /// Matches ActionCondition2D, declared last in the interface but third here because of
    /// alphabetical order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate int _ICADdyActionEvents_ActionCondition2DEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyCondition2DEvent pICADdyCondition2DEvent);
    
    /// <summary>
    /// Matches ActionDestroy and, like it, takes no argument, so a handler learns only that the
    /// event happened.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate int _ICADdyActionEvents_ActionDestroyEventHandler();
    
    /// <summary>
    /// Matches ActionDynamic2D; its parameter type differs from the 3D delegate's, so one handler
    /// method cannot be bound to both.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate int _ICADdyActionEvents_ActionDynamic2DEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyDynamic2DEvent pICADdyDynamic2DEvent);
    
    /// <summary>
    /// Matches ActionDynamic3D, taking the 3D dynamic event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate int _ICADdyActionEvents_ActionDynamic3DEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyDynamic3DEvent pICADdyDynamic3DEvent);
    
    /// <summary>
    /// Matches ActionGeneric; the memberless event type gives a handler nothing to read through the
    /// declared type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate int _ICADdyActionEvents_ActionGenericEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyGenericEvent pICADdyGenericEvent);
    
    /// <summary>
    /// Matches ActionPoint2D, the DispId 7 event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate int _ICADdyActionEvents_ActionPoint2DEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyPoint2DEvent pICADdyPoint2DEvent);
    
    /// <summary>
    /// Matches ActionPoint3D, the DispId 8 event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate int _ICADdyActionEvents_ActionPoint3DEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyPoint3DEvent pICADdyPoint3DEvent);
    
    /// <summary>
    /// Matches ActionSelection, the DispId 9 event, taking ICADdySelectionEvent.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate int _ICADdyActionEvents_ActionSelectionEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdySelectionEvent pICADdySelectionEvent);
    
    /// <summary>
    /// Matches ActionSketchBoardChange, whose argument type declares no members.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate int _ICADdyActionEvents_ActionSketchBoardChangeEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdySketchBoardChangeEvent pICADdySketchBoardChangeEvent);
    
    /// <summary>
    /// Matches ActionValue and is the last of the twelve action delegates, one for each DispId from
    /// 1 to 12.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate int _ICADdyActionEvents_ActionValueEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyValueEvent pICADdyValueEvent);
    
    /// <summary>
    /// _ICADdyCommandEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("44D5CA01-2BF6-11D4-AC8F-00105A4925FC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ICADdyCommandEvents
    {
        
        /// <summary>
        /// Single-member dispatch interface at DispId 1. The two ints pCmd and pData travel by
        /// value, and the command text comes as a BSTR that interop turns into a .NET string, with
        /// a null BSTR arriving as null. PreserveSig keeps the int return as the native result, as
        /// with the action events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Execute([System.Runtime.InteropServices.In()] int pCmd, [System.Runtime.InteropServices.In()] int pData, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCommand);
    }
    
    /// <summary>
    /// Mirrors Execute with the same parameter order and BStr marshalling, so a handler must take
    /// both ints before the string.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate int _ICADdyCommandEvents_ExecuteEventHandler([System.Runtime.InteropServices.In()] int pCmd, [System.Runtime.InteropServices.In()] int pData, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCommand);
    
    /// <summary>
    /// _ICADdyTargetEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3527CC31-8388-11D6-99A0-00105A492792")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ICADdyTargetEvents
    {
        
        /// <summary>
        /// Dispatch interface of seven notifications, each passing the new target as an In
        /// interface pointer from the ValleNix types. None uses PreserveSig, so the void signature
        /// hides an HRESULT that interop maps to and from exceptions. These methods are bound by
        /// DispId, 1 to 7, so renumbering them would break the link to the COM server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void TargetOpModelChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.CADdyOpModel __MIDL___ICADdyTargetEvents0000);
        
        /// <summary>
        /// DispId 2 reports a new CADdyOp2DDraft, the same type ICADdyTargetManager exposes as
        /// TargetOp2DDraft.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void TargetOp2DDraftChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.CADdyOp2DDraft __MIDL___ICADdyTargetEvents0001);
        
        /// <summary>
        /// DispId 3 reports the 3D space target; ICADdyTargetManager has no property for this type,
        /// nor for the model, sketchboard or 2D parent targets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void TargetOp3DSpaceChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.CADdyOp3DSpace __MIDL___ICADdyTargetEvents0002);
        
        /// <summary>
        /// Sketchboard, 2D parent and 3D parent changes all pass ValleNix.ICADdyParent, so only the
        /// DispId (4, 5 or 6), not the argument type, tells which target changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void TargetOpSketchboardChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyParent __MIDL___ICADdyTargetEvents0003);
        
        /// <summary>
        /// DispId 5, with the same parameter type as DispIds 4 and 6.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void TargetOp2DParentChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyParent __MIDL___ICADdyTargetEvents0004);
        
        /// <summary>
        /// DispId 6; the object has the type of ICADdyTargetManager.TargetOp3DParent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void TargetOp3DParentChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyParent __MIDL___ICADdyTargetEvents0005);
        
        /// <summary>
        /// DispId 7, the last target event, passing CADdyOp3DSolids, the type behind
        /// ICADdyTargetManager.TargetOp3DSolids.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void TargetOp3DSolidsChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.CADdyOp3DSolids __MIDL___ICADdyTargetEvents0006);
    }
    
    /// <summary>
    /// Target delegates return void like their interface methods and are listed alphabetically;
    /// this one matches TargetOp2DDraftChanged and keeps its parameter name as it stands.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICADdyTargetEvents_TargetOp2DDraftChangedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.CADdyOp2DDraft __MIDL___ICADdyTargetEvents0001);
    
    /// <summary>
    /// Matches TargetOp2DParentChanged; its signature is identical to the 3D parent and sketchboard
    /// delegates, so one method can be bound to all three and cannot tell them apart by its
    /// argument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICADdyTargetEvents_TargetOp2DParentChangedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyParent __MIDL___ICADdyTargetEvents0004);
    
    /// <summary>
    /// Matches TargetOp3DParentChanged, the DispId 6 event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICADdyTargetEvents_TargetOp3DParentChangedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyParent __MIDL___ICADdyTargetEvents0005);
    
    /// <summary>
    /// Matches TargetOp3DSolidsChanged, taking CADdyOp3DSolids.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICADdyTargetEvents_TargetOp3DSolidsChangedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.CADdyOp3DSolids __MIDL___ICADdyTargetEvents0006);
    
    /// <summary>
    /// Matches TargetOp3DSpaceChanged, taking CADdyOp3DSpace.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICADdyTargetEvents_TargetOp3DSpaceChangedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.CADdyOp3DSpace __MIDL___ICADdyTargetEvents0002);
    
    /// <summary>
    /// Matches TargetOpModelChanged, the DispId 1 event, taking CADdyOpModel.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICADdyTargetEvents_TargetOpModelChangedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.CADdyOpModel __MIDL___ICADdyTargetEvents0000);
    
    /// <summary>
    /// Matches TargetOpSketchboardChanged, the third delegate over ICADdyParent.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICADdyTargetEvents_TargetOpSketchboardChangedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyParent __MIDL___ICADdyTargetEvents0003);
    
    /// <summary>
    /// _ICADdyUndoRedoEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3819D135-C445-11D4-AD49-00105A4925FC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ICADdyUndoRedoEvents
    {
        
        /// <summary>
        /// Eight argumentless notifications in Before/After pairs: Before takes the odd DispIds 1,
        /// 3, 5, 7 and its After the next even one, for switch state, undo, redo and clear. A
        /// handler gets no details, only the timing around each operation. Without PreserveSig the
        /// void return hides an HRESULT handled by interop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnSwitchStateBefore();
        
        /// <summary>
        /// DispId 2, the After half of the switch state pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnSwitchStateAfter();
        
        /// <summary>
        /// DispId 3 opens the undo pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnUndoBefore();
        
        /// <summary>
        /// DispId 4, the After half of the undo pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnUndoAfter();
        
        /// <summary>
        /// DispId 5 opens the redo pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnRedoBefore();
        
        /// <summary>
        /// DispId 6, the After half of the redo pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnRedoAfter();
        
        /// <summary>
        /// DispId 7 opens the clear pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnClearBefore();
        
        /// <summary>
        /// DispId 8, the After half of the clear pair and the last member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnClearAfter();
    }
    
    /// <summary>
    /// All eight undo/redo delegates share one shape, no arguments and a void return, so any
    /// parameterless void method can be bound to each of them; they are listed alphabetically,
    /// starting with OnClearAfter, DispId 8.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICADdyUndoRedoEvents_OnClearAfterEventHandler();
    
    /// <summary>
    /// Matches OnClearBefore, DispId 7.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICADdyUndoRedoEvents_OnClearBeforeEventHandler();
    
    /// <summary>
    /// Matches OnRedoAfter, DispId 6.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICADdyUndoRedoEvents_OnRedoAfterEventHandler();
    
    /// <summary>
    /// Matches OnRedoBefore, DispId 5.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICADdyUndoRedoEvents_OnRedoBeforeEventHandler();
    
    /// <summary>
    /// Matches OnSwitchStateAfter, DispId 2.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICADdyUndoRedoEvents_OnSwitchStateAfterEventHandler();
    
    /// <summary>
    /// Matches OnSwitchStateBefore, DispId 1.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICADdyUndoRedoEvents_OnSwitchStateBeforeEventHandler();
    
    /// <summary>
    /// Matches OnUndoAfter, DispId 4.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICADdyUndoRedoEvents_OnUndoAfterEventHandler();
    
    /// <summary>
    /// Matches OnUndoBefore, DispId 3, the last undo/redo delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICADdyUndoRedoEvents_OnUndoBeforeEventHandler();
    
    /// <summary>
    /// tagACTIONEVENTRETURN Enumeration
    /// </summary>
    public enum tagACTIONEVENTRETURN
    {
        
        /// <summary>
        /// ACTIONEVENT_CONTINUE
        /// </summary>
        ACTIONEVENT_CONTINUE = 0,
        
        /// <summary>
        /// ACTIONEVENT_STOP
        /// </summary>
        ACTIONEVENT_STOP = 1,
        
        /// <summary>
        /// ACTIONEVENT_REPEAT
        /// </summary>
        ACTIONEVENT_REPEAT = 2,
    }
    
    /// <summary>
    /// tagCMDFLAG Enumeration
    /// </summary>
    public enum tagCMDFLAG
    {
        
        /// <summary>
        /// CMD_NOBREAK
        /// </summary>
        CMD_NOBREAK = 0,
        
        /// <summary>
        /// CMD_BREAK
        /// </summary>
        CMD_BREAK = 1,
        
        /// <summary>
        /// CMD_PUSH
        /// </summary>
        CMD_PUSH = 2,
        
        /// <summary>
        /// CMD_INACTIVE
        /// </summary>
        CMD_INACTIVE = 4,
        
        /// <summary>
        /// CMD_INVISIBLE
        /// </summary>
        CMD_INVISIBLE = 8,
        
        /// <summary>
        /// CMD_ONLY_2D
        /// </summary>
        CMD_ONLY_2D = 16,
        
        /// <summary>
        /// CMD_ONLY_3D
        /// </summary>
        CMD_ONLY_3D = 32,
    }
    
    /// <summary>
    /// tagCONDITION2TYPE Enumeration
    /// </summary>
    public enum tagCONDITION2TYPE
    {
        
        /// <summary>
        /// CONDITION2_TANGENTIAL
        /// </summary>
        CONDITION2_TANGENTIAL = 0,
        
        /// <summary>
        /// CONDITION2_PERPENDICULAR
        /// </summary>
        CONDITION2_PERPENDICULAR = 1,
    }
    
    /// <summary>
    /// tagEVENTTYPE Enumeration
    /// </summary>
    public enum tagEVENTTYPE
    {
        
        /// <summary>
        /// EVENTTYPE_UNKNOWN
        /// </summary>
        EVENTTYPE_UNKNOWN = 0,
        
        /// <summary>
        /// EVENTTYPE_BREAK
        /// </summary>
        EVENTTYPE_BREAK = 1,
        
        /// <summary>
        /// EVENTTYPE_COMMAND
        /// </summary>
        EVENTTYPE_COMMAND = 2,
        
        /// <summary>
        /// EVENTTYPE_DYNAMIC2D
        /// </summary>
        EVENTTYPE_DYNAMIC2D = 3,
        
        /// <summary>
        /// EVENTTYPE_POINT2D
        /// </summary>
        EVENTTYPE_POINT2D = 4,
        
        /// <summary>
        /// EVENTTYPE_DYNAMIC3D
        /// </summary>
        EVENTTYPE_DYNAMIC3D = 5,
        
        /// <summary>
        /// EVENTTYPE_POINT3D
        /// </summary>
        EVENTTYPE_POINT3D = 6,
        
        /// <summary>
        /// EVENTTYPE_SELECTION
        /// </summary>
        EVENTTYPE_SELECTION = 7,
        
        /// <summary>
        /// EVENTTYPE_CONDITION2D
        /// </summary>
        EVENTTYPE_CONDITION2D = 8,
        
        /// <summary>
        /// EVENTTYPE_VALUE
        /// </summary>
        EVENTTYPE_VALUE = 9,
        
        /// <summary>
        /// EVENTTYPE_GENERIC
        /// </summary>
        EVENTTYPE_GENERIC = 10,
        
        /// <summary>
        /// EVENTTYPE_CHANGESKETCHBOARD
        /// </summary>
        EVENTTYPE_CHANGESKETCHBOARD = 11,
    }
    
    /// <summary>
    /// tagFLTPOINTDEFFLAG Enumeration
    /// </summary>
    public enum tagFLTPOINTDEFFLAG
    {
        
        /// <summary>
        /// POINTDEF_NONE
        /// </summary>
        POINTDEF_NONE = 0,
        
        /// <summary>
        /// POINTDEF_TANG_STRAIGHT
        /// </summary>
        POINTDEF_TANG_STRAIGHT = 1,
        
        /// <summary>
        /// POINTDEF_NO_ORIGIN_MARK
        /// </summary>
        POINTDEF_NO_ORIGIN_MARK = 2,
        
        /// <summary>
        /// POINTDEF_PLANE_CONTEXT
        /// </summary>
        POINTDEF_PLANE_CONTEXT = 4,
        
        /// <summary>
        /// POINTDEF_NO_3D2D_PRJ
        /// </summary>
        POINTDEF_NO_3D2D_PRJ = 8,
        
        /// <summary>
        /// POINTDEF_NO_TANG_PERP
        /// </summary>
        POINTDEF_NO_TANG_PERP = 16,
    }
    
    /// <summary>
    /// tagFLTSELECTIONFLAG Enumeration
    /// </summary>
    public enum tagFLTSELECTIONFLAG
    {
        
        /// <summary>
        /// FLTSELECTION_IGNORE_GSL
        /// </summary>
        FLTSELECTION_IGNORE_GSL = 1,
        
        /// <summary>
        /// FLTSELECTION_IGNORE_USER_TYPES
        /// </summary>
        FLTSELECTION_IGNORE_USER_TYPES = 2,
        
        /// <summary>
        /// FLTSELECTION_NO_HIGHLIGHT
        /// </summary>
        FLTSELECTION_NO_HIGHLIGHT = 4,
        
        /// <summary>
        /// FLTSELECTION_NO_DRAG
        /// </summary>
        FLTSELECTION_NO_DRAG = 8,
        
        /// <summary>
        /// FLTSELECTION_NO_COLLECT
        /// </summary>
        FLTSELECTION_NO_COLLECT = 16,
        
        /// <summary>
        /// FLTSELECTION_NO_GROUPS
        /// </summary>
        FLTSELECTION_NO_GROUPS = 32,
        
        /// <summary>
        /// FLTSELECTION_ALL_IN_BOX
        /// </summary>
        FLTSELECTION_ALL_IN_BOX = 64,
        
        /// <summary>
        /// FLTSELECTION_APPLY_CONSTR_DIM
        /// </summary>
        FLTSELECTION_APPLY_CONSTR_DIM = 128,
        
        /// <summary>
        /// FLTSELECTION_ALLOW_SKB_SELECT
        /// </summary>
        FLTSELECTION_ALLOW_SKB_SELECT = 256,
        
        /// <summary>
        /// FLTSELECTION_ONLY_GROUPS
        /// </summary>
        FLTSELECTION_ONLY_GROUPS = 512,
        
        /// <summary>
        /// FLTSELECTION_ONE_PICK
        /// </summary>
        FLTSELECTION_ONE_PICK = 25,
        
        /// <summary>
        /// FLTSELECTION_ONE_PICK_NG
        /// </summary>
        FLTSELECTION_ONE_PICK_NG = 57,
    }
    
    /// <summary>
    /// tagFLTSELECTIONFLAG2 Enumeration
    /// </summary>
    public enum tagFLTSELECTIONFLAG2
    {
        
        /// <summary>
        /// FLTSELECTION2_OPEN_DLG
        /// </summary>
        FLTSELECTION2_OPEN_DLG = 1,
        
        /// <summary>
        /// FLTSELECTION2_ALLOW_CLIP
        /// </summary>
        FLTSELECTION2_ALLOW_CLIP = 2,
        
        /// <summary>
        /// FLTSELECTION2_FORCE_CLIP
        /// </summary>
        FLTSELECTION2_FORCE_CLIP = 4,
        
        /// <summary>
        /// FLTSELECTION2_ALLOW_NORECT
        /// </summary>
        FLTSELECTION2_ALLOW_NORECT = 8,
        
        /// <summary>
        /// FLTSELECTION2_EVAL_CLIP
        /// </summary>
        FLTSELECTION2_EVAL_CLIP = 16,
        
        /// <summary>
        /// FLTSELECTION2_NO_FLTPOINT
        /// </summary>
        FLTSELECTION2_NO_FLTPOINT = 32,
    }
    
    /// <summary>
    /// tagPOINTDEFINITION Enumeration
    /// </summary>
    public enum tagPOINTDEFINITION
    {
        
        /// <summary>
        /// P_END
        /// </summary>
        P_END = 1,
        
        /// <summary>
        /// P_MID
        /// </summary>
        P_MID = 2,
        
        /// <summary>
        /// P_CENT
        /// </summary>
        P_CENT = 4,
        
        /// <summary>
        /// P_QUAD
        /// </summary>
        P_QUAD = 8,
        
        /// <summary>
        /// P_RTXT
        /// </summary>
        P_RTXT = 16,
        
        /// <summary>
        /// P_RSYB
        /// </summary>
        P_RSYB = 32,
        
        /// <summary>
        /// P_SNAP
        /// </summary>
        P_SNAP = 64,
        
        /// <summary>
        /// P_POI
        /// </summary>
        P_POI = 128,
        
        /// <summary>
        /// P_ISEC
        /// </summary>
        P_ISEC = 256,
        
        /// <summary>
        /// P_CURS
        /// </summary>
        P_CURS = 512,
        
        /// <summary>
        /// P_CNST
        /// </summary>
        P_CNST = 1024,
        
        /// <summary>
        /// P_REF
        /// </summary>
        P_REF = 4096,
        
        /// <summary>
        /// P_PLA
        /// </summary>
        P_PLA = 8192,
        
        /// <summary>
        /// P_GRAV
        /// </summary>
        P_GRAV = 16384,
        
        /// <summary>
        /// P_ALL
        /// </summary>
        P_ALL = 447,
        
        /// <summary>
        /// P_NONE
        /// </summary>
        P_NONE = 1792,
    }
}
#pragma warning restore 1591
