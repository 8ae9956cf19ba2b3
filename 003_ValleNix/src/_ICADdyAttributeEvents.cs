/*
 * Declares a dispatch-only COM event interface with eighteen notifications, alongside handler
 * delegates whose parameter lists mirror the matching methods. The notifications cover split,
 * merge, copy, modify, delete, adding and removing children and parents, dynamic begin, end and
 * abort, 2D and 3D transforms, and appearance changes. The interface is InterfaceIsIDispatch, so
 * the event source invokes each method through IDispatch::Invoke by its DispId. The ids, not the
 * declaration order, decide which handler runs. A class that implements it must supply all
 * eighteen methods, even the ones it ignores.
 */
namespace ValleNix
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// ComVisible(false) keeps this delegate out of any exported type library. Its single
	/// ICADdyObject argument matches OnSplit's.
	/// </summary>
	[ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnSplitEventHandler([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
	
	[ComImport]
	[Guid("44D5CA02-2BF6-11D4-AC8F-00105A4925FC")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _ICADdyAttributeEvents
	{
        /// <summary>
        /// DispIds 1 to 18 are matched against the ids the source passes to Invoke. Renumbering any
        /// of them sends that event to a different method or to none.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSplit([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMerge([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCopy([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnModify();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDelete();
        /// <summary>
        /// The matching delegate, _ICADdyAttributeEvents_OnNotifyEventHandler, takes the same
        /// CADdyAttributeEvent argument.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNotify([In, MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL___ICADdyAttributeEvents0000);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAddChild([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRemoveChild([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        /// <summary>
        /// OnInitModify, OnExitModify and the three Dynamic events take no arguments. A sink learns
        /// only that the event occurred.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnInitModify();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnExitModify();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnInitDynamic();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnExitDynamic();
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAbortDynamic();
        /// <summary>
        /// The transform types are written with their full CADDYDATATYPESLib namespace because this
        /// file does not import that namespace.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void On2DModify([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void On3DModify([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAddToParent([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRemoveFromParent([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnModifyAppearance();
    }
	
	/// <summary>
	/// These delegates are ComVisible(false), so they stay out of exported type libraries. Each one
	/// takes the same arguments as the event method whose name it carries.
	/// </summary>
	[ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnMergeEventHandler([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);
	[ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnCopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
	[ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnModifyEventHandler();
	[ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnDeleteEventHandler();
	[ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnAddChildEventHandler([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
	[ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnInitModifyEventHandler();
	[ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnExitModifyEventHandler();
	[ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnInitDynamicEventHandler();
	[ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnExitDynamicEventHandler();
	[ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnAbortDynamicEventHandler();
	/// <summary>
	/// Like the interface method, this delegate qualifies the transform type with
	/// CADDYDATATYPESLib, because that namespace is not imported here.
	/// </summary>
	[ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_On2DModifyEventHandler([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
	[ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_On3DModifyEventHandler([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
	[ComVisible(false)]
	public delegate void _ICADdyAttributeEvents_OnAddToParentEventHandler([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
	[ComVisible(false)]
	public delegate void _ICADdyAttributeEvents_OnRemoveFromParentEventHandler([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
	[ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnModifyAppearanceEventHandler();
}
