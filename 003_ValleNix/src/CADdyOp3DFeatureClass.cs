/*
 * Declares a managed proxy for a native COM class that models a 3D body. Every member is extern,
 * so the runtime routes each call through COM interop to the registered native object, and all of
 * the object's state lives there. The members cover SAT file exchange, mass properties computed to
 * a requested accuracy, copy and delete, a name-keyed property bag, parent and child tree links
 * with tree scanning, transforms and edit modes, typed user attributes, and restricted hooks that
 * raise events. Clients subscribe through the two _Event interfaces, which the runtime connects to
 * the event source interfaces listed on the class.
 */
namespace ValleNix
{
    using System.Runtime.InteropServices;
    using CADDYCOMPONENTLib;
    using CADDYDATATYPESLib;
    
    
    /// <summary>
    /// ComImport with this Guid makes new create the registered coclass, which FCanCreate permits.
    /// ClassInterfaceType.None exposes only the listed interfaces. ComSourceInterfaces takes event
    /// interface names separated by nulls and ended by a double null, so changing that string
    /// changes which events can be subscribed.
    /// </summary>
    [ComImport()]
    [Guid("64D2FB19-2BE6-11D4-AC8F-00105A4925FC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEvents\0\0")]
    public class CADdyOp3DFeatureClass : ICADdyOp3DFeature, CADdyOp3DFeature, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp3DElement, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event {
        
        /// <summary>
        /// The DispId values fix the dispatch identifiers used by late-bound callers, so they must
        /// match the type library.
        /// </summary>
        [DispId(20)]
        public virtual extern void WriteSAT([In()][MarshalAs(UnmanagedType.Interface)] CADdyFileName pIFileName);
        [DispId(21)]
        public virtual extern void ReadSAT([In()][MarshalAs(UnmanagedType.Interface)] CADdyFileName pIFileName);
        /// <summary>
        /// dAccuracy is passed unchanged to the native implementation. The managed side checks no
        /// range, so any rejection of an invalid value happens in native code.
        /// </summary>
        [DispId(6)]
        public virtual extern double get_Volume([In()]double dAccuracy);
        [DispId(7)]
        public virtual extern double get_Weight([In()]double dAccuracy);
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdy3DPosition get_CenterOfGravity([In()]double dAccuracy);
        /// <summary>
        /// The three principal moments come back through out parameters and belong with the axes
        /// returned by PrincipalAxes for the same accuracy.
        /// </summary>
        [DispId(9)]
        public virtual extern void PrincipalMoments([In()]double dAccuracy, out double pMoment1, out double pMoment2, out double pMoment3);
        [DispId(10)]
        public virtual extern void PrincipalAxes([In()]double dAccuracy, [MarshalAs(UnmanagedType.Interface)] out CADdy3DUnitVector ppIAxis1, [MarshalAs(UnmanagedType.Interface)] out CADdy3DUnitVector ppIAxis2, [MarshalAs(UnmanagedType.Interface)] out CADdy3DUnitVector ppIAxis3);
        /// <summary>
        /// A symmetric 3x3 inertia tensor has six independent entries: three diagonal values and
        /// three off-diagonal products. That is why the method has six out parameters.
        /// </summary>
        [DispId(11)]
        public virtual extern void InertiaTensor([In()]double dAccuracy, out double pXX, out double pYY, out double pZZ, out double pXY, out double pXZ, out double pYZ);
        /// <summary>
        /// FRestricted hides a member from macro and scripting clients. The same flag marks Reset
        /// and every Fire method below.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        /// <summary>
        /// Copy returns the new object as ICADdyObject, so callers must cast it to reach the
        /// feature interfaces.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyObject Copy();
        public virtual extern void Delete();
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so the returned CLR type depends
        /// on the stored property. The property name is passed as a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In()][MarshalAs(UnmanagedType.BStr)] string sPropertyName);
        public virtual extern void set_Value([In()][MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In()][MarshalAs(UnmanagedType.Struct)] object pvValue);
        /// <summary>
        /// The child is passed as ICADdyChild, so any object that implements that interface can be
        /// attached or removed through this parent.
        /// </summary>
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);
        public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);
        /// <summary>
        /// ScanTree and ScanTreeKindOf receive an explicit sink. The variants whose names end in CP
        /// take none, and the class also exposes _ICADdyScanTreeEvents_Event as an event source.
        /// </summary>
        public virtual extern void ScanTree([In()][MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);
        public virtual extern void ScanTreeCP();
        /// <summary>
        /// ScanTreeKindOf adds a CADdyClass argument beside the sink. ScanTreeKindOfCP takes only
        /// the class.
        /// </summary>
        public virtual extern void ScanTreeKindOf([In()][MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [In()][MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        public virtual extern void ScanTreeKindOfCP([In()][MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        /// <summary>
        /// Init, Exit and Abort for dynamic mode line up with the restricted FireOnInitDynamic,
        /// FireOnExitDynamic and FireOnAbortDynamic hooks further down.
        /// </summary>
        public virtual extern void InitDynamicMode();
        public virtual extern void ExitDynamicMode();
        public virtual extern void AbortDynamicMode();
        /// <summary>
        /// Modify takes a 3D transform. The restricted FireOn3DModify hook takes the same transform
        /// type.
        /// </summary>
        public virtual extern void Modify([In()][MarshalAs(UnmanagedType.Interface)] CADdy3DTransform pI3DTransform);
        public virtual extern void XXX([In()][MarshalAs(UnmanagedType.Interface)] CADdy3DTransform pI3DTransform);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyOp3DElement YYY();
        public virtual extern void ZZZ();
        /// <summary>
        /// InitModifyMode and ExitModifyMode line up with the restricted FireOnInitModify and
        /// FireOnExitModify hooks.
        /// </summary>
        public virtual extern void InitModifyMode();
        public virtual extern void ExitModifyMode();
        /// <summary>
        /// Each AddUserAtt method pairs a typed attribute definition with a value of the matching
        /// kind and returns the created instance through an out parameter.
        /// </summary>
        public virtual extern void AddUserAttString([In()][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [In()][MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);
        public virtual extern void AddUserAttReal([In()][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In()]double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);
        public virtual extern void AddUserAttFile([In()][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In()][MarshalAs(UnmanagedType.Interface)] CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);
        /// <summary>
        /// Attributes can be removed by type plus string value, or by the instance object that an
        /// AddUserAtt call returned.
        /// </summary>
        public virtual extern void RemoveUserAttributeByValue([In()][MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [In()][MarshalAs(UnmanagedType.BStr)] string sValue);
        public virtual extern void RemoveUserAttribute([In()][MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reset();
        /// <summary>
        /// The Fire methods take the related object or transform as an argument and deliver the
        /// matching event to subscribers of the attribute event interface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnSplit([In()][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnMerge([In()][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnCopy([In()][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModify();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnDelete();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnNotify([In()][MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddChild([In()][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveChild([In()][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitModify();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitModify();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitDynamic();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitDynamic();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAbortDynamic();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn2DModify([In()][MarshalAs(UnmanagedType.Interface)] CADdy2DTransform pI2DTransform);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn3DModify([In()][MarshalAs(UnmanagedType.Interface)] CADdy3DTransform pI3DTransform);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddToParent([In()][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveFromParent([In()][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModifyAppearance();
        /// <summary>
        /// The event name is a BSTR and the payload is passed as raw IUnknown, so the receiver must
        /// query it for the interface it expects.
        /// </summary>
        public virtual extern void Notify([In()][MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In()][MarshalAs(UnmanagedType.IUnknown)] object pData);

        /// <summary>
        /// MethodImplOptions.InternalCall on these getters hands each property read to the
        /// runtime's COM bridge.
        /// </summary>
        public virtual extern CADdyClass ClassInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Parent is typed as ICADdyParent, which is the same interface used for Add and Remove on
        /// a container.
        /// </summary>
        public virtual extern ICADdyParent Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// OpUserAttInstances returns the collection of user attribute instances that the
        /// AddUserAtt and Remove methods above change.
        /// </summary>
        public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
