/*
 * Declares a .NET view of a COM-created 3D solid object from the CADdy component libraries, so
 * managed code can create it, query its mass properties, transform it, attach user attributes and
 * subscribe to its events. No member has a managed body: every method and property accessor is
 * extern with InternalCall, so the runtime forwards each call to the underlying COM object through
 * the interface that declares it. Interface-typed parameters and results are marshalled as COM
 * interface pointers, strings as BSTRs and object values as VARIANTs. Events flow the other way,
 * through the source interfaces named on the class.
 */
namespace ValleNix {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// ComImport with this Guid lets `new CADdyOp3DSolidClass()` create the registered COM class,
    /// which FCanCreate marks as creatable. The ComSourceInterfaces string lists the event
    /// interfaces separated by NUL characters and ends with an extra NUL. With
    /// ClassInterfaceType.None no class interface is generated, so callers must reach members
    /// through the implemented interfaces.
    /// </summary>
    [ComImport()]
    [Guid("54D2FB19-2BE6-11D4-AC8F-00105A4925FC")]
    [ComSourceInterfaces("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEvents\0\0" +
        "")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CADdyOp3DSolidClass : ICADdyOp3DSolid, CADdyOp3DSolid, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp3DElement, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event {
        
        /// <summary>
        /// The solid is written to, or read from, the file named by a CADdyFileName object rather
        /// than a plain string path. DispId 20 and 21 are the identifiers late-bound IDispatch
        /// callers use for these two calls.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void WriteSAT([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void ReadSAT([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName);
        
        /// <summary>
        /// Each mass-property query takes a dAccuracy argument that is passed unchanged to the COM
        /// object. The result is computed there, not in this class.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern double get_Volume([In] double dAccuracy);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern double get_Weight([In] double dAccuracy);
        
        /// <summary>
        /// The centre of gravity comes back as a CADdy3DPosition interface pointer, which the
        /// runtime wraps in a managed proxy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADDYDATATYPESLib.CADdy3DPosition get_CenterOfGravity([In] double dAccuracy);
        
        /// <summary>
        /// The three moments are returned through out parameters, so the caller passes three
        /// variables that the COM call fills in. There is no return value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void PrincipalMoments([In] double dAccuracy, out double pMoment1, out double pMoment2, out double pMoment3);
        
        /// <summary>
        /// Like PrincipalMoments, this delivers its three results through out parameters, here as
        /// CADdy3DUnitVector interface pointers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void PrincipalAxes([In] double dAccuracy, [MarshalAs(UnmanagedType.Interface)] out CADDYDATATYPESLib.CADdy3DUnitVector ppIAxis1, [MarshalAs(UnmanagedType.Interface)] out CADDYDATATYPESLib.CADdy3DUnitVector ppIAxis2, [MarshalAs(UnmanagedType.Interface)] out CADDYDATATYPESLib.CADdy3DUnitVector ppIAxis3);
        
        /// <summary>
        /// The six outputs are the three diagonal terms (XX, YY, ZZ) and the three off-diagonal
        /// terms (XY, XZ, YZ) of a symmetric 3×3 tensor. The mirrored entries such as YX are not
        /// returned because they equal these.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void InertiaTensor([In] double dAccuracy, out double pXX, out double pYY, out double pZZ, out double pXY, out double pXZ, out double pYZ);
        
        /// <summary>
        /// FRestricted hides this member from type-library browsers and scripting clients. The
        /// handle is returned as a uint tagged with the ULONG_PTR alias from the component library.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        
        /// <summary>
        /// Copy returns the new object typed as the general ICADdyObject interface, so callers cast
        /// it to reach solid-specific members.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyObject Copy();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Named properties are read and written as VARIANTs (UnmanagedType.Struct). Any value type
        /// the COM side accepts can therefore pass through as object, and the property name is
        /// marshalled as a BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] [MarshalAs(UnmanagedType.BStr)] string sPropertyName);
        
        /// <summary>
        /// set_Value is the write half of the same VARIANT-based name/value access used by
        /// get_Value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([In] [MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In] [MarshalAs(UnmanagedType.Struct)] object pvValue);
        
        /// <summary>
        /// Add and Remove take the child as an ICADdyChild interface pointer, matching the
        /// ICADdyChild and ICADdyParent interfaces this class implements.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);
        
        /// <summary>
        /// ScanTree and ScanTreeKindOf hand their callbacks to the caller-supplied
        /// ICADdyScanTreeEventSink. The KindOf variant also passes a CADdyClass to the COM side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTree([In] [MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);
        
        /// <summary>
        /// This variant and ScanTreeKindOfCP take no sink argument. The class declares
        /// _ICADdyScanTreeEvents as an event source.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeCP();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOf([In] [MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [In] [MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOfCP([In] [MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        
        /// <summary>
        /// InitDynamicMode, ExitDynamicMode and AbortDynamicMode take no arguments and return
        /// nothing. Any state they switch is held by the COM object, not by this class.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void InitDynamicMode();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ExitDynamicMode();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AbortDynamicMode();
        
        /// <summary>
        /// Modify passes a CADdy3DTransform interface to the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Modify([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        /// <summary>
        /// XXX takes the same CADdy3DTransform parameter type as Modify. YYY returns an
        /// ICADdyOp3DElement, and ZZZ takes no arguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void XXX([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyOp3DElement YYY();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ZZZ();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void InitModifyMode();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ExitModifyMode();
        
        /// <summary>
        /// Each AddUserAtt method takes an attribute type object and a value, and returns the
        /// created instance through an out parameter. That instance is what RemoveUserAttribute
        /// later accepts.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttString([In] [MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [In] [MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttReal([In] [MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttFile([In] [MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);
        
        /// <summary>
        /// RemoveUserAttributeByValue identifies the attribute by its type plus a BSTR value rather
        /// than by instance.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttributeByValue([In] [MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [In] [MarshalAs(UnmanagedType.BStr)] string sValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttribute([In] [MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);
        
        /// <summary>
        /// Reset and every FireOn member below are FRestricted, so they are hidden from scripting
        /// clients and type-library browsers while remaining callable from managed code.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reset();
        
        /// <summary>
        /// The split, merge and copy members each pass the other object involved as an ICADdyObject
        /// interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnSplit([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnMerge([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnCopy([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModify();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnDelete();
        
        /// <summary>
        /// FireOnNotify carries its payload as a CADdyAttributeEvent interface. Its parameter keeps
        /// the name the interface definition compiler generated for it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnNotify([In] [MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddChild([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveChild([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitModify();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitModify();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitDynamic();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitDynamic();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAbortDynamic();
        
        /// <summary>
        /// FireOn2DModify and FireOn3DModify differ only in the transform interface they pass,
        /// CADdy2DTransform versus CADdy3DTransform.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn2DModify([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn3DModify([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddToParent([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveFromParent([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModifyAppearance();
        
        /// <summary>
        /// Notify is not restricted. It takes an event name as a BSTR and an arbitrary data object
        /// marshalled as a raw IUnknown pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Notify([In] [MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In] [MarshalAs(UnmanagedType.IUnknown)] object pData);

        /// <summary>
        /// Properties are declared extern with InternalCall accessors, so reading one makes a COM
        /// call each time rather than reading a cached field.
        /// </summary>
        public virtual extern CADdyClass ClassInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern ICADdyParent Parent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Body is the only property with both a getter and a setter. It is typed as object, so its
        /// value crosses the COM boundary as a VARIANT whose contents this class does not
        /// constrain.
        /// </summary>
        public virtual extern object Body { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
