/*
 * Exposes a COM 2D symbol object to managed code as a class with no managed bodies. Every method
 * and property accessor is extern with InternalCall, so the runtime forwards each call to the COM
 * object through the interface that declares it. Callers create or receive an instance and work
 * with it through the listed interfaces, which cover symbol queries, object and tree operations,
 * modify and dynamic modes, user attributes and event firing. The class declares no fields, so all
 * state lives in the COM object, including the current transformation, layer and parent and
 * whether a mode is open.
 */
namespace ValleNix {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes a new expression ask COM to create the coclass with that
    /// CLSID instead of running managed construction, and FCanCreate marks it creatable in the type
    /// library. ClassInterfaceType.None exposes no class interface, so members are reached through
    /// the implemented interfaces. ComSourceInterfaces names two event source interfaces, separated
    /// by nulls and closed by a double null; their _Event counterparts in the implements list let
    /// managed handlers subscribe with += to the COM connection points.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("54D2FAEC-2BE6-11D4-AC8F-00105A4925FC")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEvents\0\0")]
    public class CADdyOp2DSymbolClass : ICADdyOp2DSymbol, CADdyOp2DSymbol, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event {
        
        /// <summary>
        /// None of these members set PreserveSig, so a failing HRESULT from the COM object surfaces
        /// as an exception rather than a return code. Here the group comes back as an interface
        /// pointer marshaled to CADdyOp2DGroup, and DispId 8 is the dispatch ID that late-bound
        /// callers use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DGroup Resolve();
        
        /// <summary>
        /// Hands back three positions through out parameters instead of a return value, so one call
        /// yields all three. Each arrives as a COM interface pointer, and the caller need not
        /// allocate anything beforehand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void GetTransformedReferencePoints([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out CADDYDATATYPESLib.CADdy2DPosition ppI2DPositionRef1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out CADDYDATATYPESLib.CADdy2DPosition ppI2DPositionRef2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out CADDYDATATYPESLib.CADdy2DPosition ppI2DPositionRef3);
        
        /// <summary>
        /// Has the same three-out-parameter shape as GetTransformedReferencePoints under its own
        /// DispId 10, so a caller can fetch both sets and compare them position by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void GetGroupReferencePoints([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out CADDYDATATYPESLib.CADdy2DPosition ppI2DPositionRef1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out CADDYDATATYPESLib.CADdy2DPosition ppI2DPositionRef2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out CADDYDATATYPESLib.CADdy2DPosition ppI2DPositionRef3);
        
        /// <summary>
        /// Flagged restricted in the type library, so macro and scripting clients are not meant to
        /// call it. It returns its result as a raw numeric value under the ULONG_PTR alias rather
        /// than as an interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([System.Runtime.InteropServices.ComAliasNameAttribute("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        
        /// <summary>
        /// The copy comes back through the general ICADdyObject interface, so callers cast it to
        /// the symbol interfaces they need; each cast is a QueryInterface on the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ICADdyObject Copy();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// This get_Value and set_Value pair stands in for a property addressed by name. The name
        /// goes over as a BSTR and the value comes back as a VARIANT, which UnmanagedType.Struct on
        /// object selects, so the caller casts the boxed result to the type it expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Value([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPropertyName);
        
        /// <summary>
        /// The value is marshaled as a VARIANT, so its managed type decides the VARIANT type the
        /// COM side receives; for example, an int goes as a four-byte integer and a string as a
        /// BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPropertyName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pvValue);
        
        /// <summary>
        /// The child goes over as an ICADdyChild interface pointer, the same interface this class
        /// itself implements, so one symbol can be passed to another parent's Add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);
        
        /// <summary>
        /// Counterpart of Add, and it takes the child through the same ICADdyChild interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);
        
        /// <summary>
        /// The caller passes an ICADdyScanTreeEventSink for the COM object to report to. A managed
        /// sink must implement that interface and stay reachable for as long as the COM object may
        /// use it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanTree([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);
        
        /// <summary>
        /// Unlike ScanTree, this takes no sink. The class lists _ICADdyScanTreeEvents as a source
        /// interface, and handlers attached through _ICADdyScanTreeEvents_Event are the managed
        /// route to events this object raises.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeCP();
        
        /// <summary>
        /// Works like ScanTree, but a CADdyClass is passed alongside the sink, and both go in as
        /// interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOf([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyClass pIClass);
        
        /// <summary>
        /// Sink-less form of ScanTreeKindOf, mirroring how ScanTreeCP relates to ScanTree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOfCP([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyClass pIClass);
        
        /// <summary>
        /// This call, ExitDynamicMode and AbortDynamicMode take no arguments and return nothing, so
        /// only the COM object tracks whether dynamic mode is open between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitDynamicMode();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExitDynamicMode();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AbortDynamicMode();
        
        /// <summary>
        /// Takes the transform as an interface pointer to a COM data-type object rather than as a
        /// set of numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Modify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        /// <summary>
        /// Has the same parameter shape as Modify: one CADdy2DTransform passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void XXX([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        /// <summary>
        /// Takes no arguments and returns an ICADdyOp2DElement interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ICADdyOp2DElement YYY();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZZZ();
        
        /// <summary>
        /// Together with ExitModifyMode this brackets a modify mode. Like the dynamic-mode calls,
        /// neither takes arguments, so the open state lives only in the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitModifyMode();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExitModifyMode();
        
        /// <summary>
        /// Builds a string attribute instance from a type object and a BSTR value and returns the
        /// new instance through the out parameter rather than as the return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);
        
        /// <summary>
        /// Real-valued counterpart of AddUserAttString; the value is a plain double, which needs no
        /// marshaling attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttReal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [System.Runtime.InteropServices.InAttribute()] double dValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);
        
        /// <summary>
        /// File counterpart, whose value is a CADdyFileName interface rather than a string path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);
        
        /// <summary>
        /// Removes by type plus value, so the caller needs no instance reference. The value
        /// parameter is a BSTR whatever the attribute type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttributeByValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sValue);
        
        /// <summary>
        /// Removes through an instance reference, given as the general ICADdyOpUserAttInst
        /// interface, instead of a type and value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttribute([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);
        
        /// <summary>
        /// Reset and every Fire method below are flagged restricted in the type library, so macro
        /// and scripting clients are not meant to call them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reset();
        
        /// <summary>
        /// Each Fire method takes at most one argument, always passed as a COM interface pointer,
        /// and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnSplit([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnMerge([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyObject pIMergedObject);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnCopy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModify();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnDelete();
        
        /// <summary>
        /// Takes a single CADdyAttributeEvent object, whereas Notify takes a name and a data pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnNotify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddChild([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveChild([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitModify();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitModify();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitDynamic();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitDynamic();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAbortDynamic();
        
        /// <summary>
        /// Takes the same CADdy2DTransform type that Modify and the Transformation property use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn2DModify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        /// <summary>
        /// Takes a 3D transform, unlike every other transform-taking member here, which use
        /// CADdy2DTransform.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn3DModify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddToParent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveFromParent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModifyAppearance();
        
        /// <summary>
        /// The event name travels as a BSTR and the data as a bare IUnknown, so any COM-visible
        /// object can be the payload, and the receiver must query it for a usable interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Notify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEventName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pData);

        /// <summary>
        /// Each getter below is its own extern call into the COM object, so values are not cached
        /// on the managed side, and two reads make two COM calls.
        /// </summary>
        public virtual extern CADdyClass ClassInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returned as ICADdyParent, the interface through which Add and Remove reach children.
        /// </summary>
        public virtual extern ICADdyParent Parent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The collection of user attribute instances that the AddUserAtt and RemoveUserAttribute
        /// methods change.
        /// </summary>
        public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADDYDATATYPESLib.CADdy2DBox Box2D { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpDisplayMode DisplayMode { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpDisplaySwitch DisplaySwitch { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpLayer Layer { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only through this class; no setter or method here changes the name.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The only property with a setter. Assigning a CADdy2DTransform sends it straight to the
        /// COM object, and reading it makes a fresh call.
        /// </summary>
        public virtual extern CADDYDATATYPESLib.CADdy2DTransform Transformation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Has the same CADdyOp2DGroup type that Resolve returns.
        /// </summary>
        public virtual extern CADdyOp2DGroup Group { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
