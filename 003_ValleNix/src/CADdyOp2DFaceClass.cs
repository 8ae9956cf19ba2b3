/*
 * Wraps a COM object so managed code can use it as a class: `new` creates the object through the
 * GUID on the class, and every member is an extern InternalCall stub with no managed body. Each
 * call is therefore marshalled straight to the COM object, and its result or failing HRESULT comes
 * back to the caller. The members cover several areas: queries on the face's geometry, combining
 * it with another face, a define sequence, dynamic and modify modes, user attributes, tree
 * scanning and event firing. The wrapper has no fields, so all shared state lives in the COM
 * object, and nothing here enforces any order of calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CADDYCOMPONENTLib;
using CADDYDATATYPESLib;

namespace ValleNix
{

    /// <summary>
    /// Because of ComImport, this GUID is used as the CLSID when the object is created.
    /// ClassInterfaceType.None generates no class interface, so COM clients reach the object only
    /// through the interfaces in the base list. ComSourceInterfaces names two event source
    /// interfaces in one string; each name ends in \0 and a second \0 closes the list. FCanCreate
    /// marks the type as creatable.
    /// </summary>
    [Guid("54D2FAA4-2BE6-11D4-AC8F-00105A4925FC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CADdyOp2DFaceClass : ICADdyOp2DFace, CADdyOp2DFace, _ICADdyAttributeEvents_Event, ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event
    {
        /// <summary>
        /// Both this method and get_IthIntersection take the same pOther, so a caller can read this
        /// int count first and then fetch each value by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public extern virtual int get_CountIntersections([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther);

        /// <summary>
        /// The wrapper does not check iIdx against the count; it goes unchanged to the COM object.
        /// Any failure there surfaces here as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public extern virtual double get_IthIntersection([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther, [In] int iIdx);

        /// <summary>
        /// Returns an int, not a bool, and the wrapper maps nothing, so compare the result with the
        /// values the COM object defines.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public extern virtual int get_PointIn([In][MarshalAs(UnmanagedType.Interface)] CADdy2DPosition pI2DPosition);

        /// <summary>
        /// The tagFACESELECTION argument is an enum passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public extern virtual void ExitDefine([In] tagFACESELECTION eAllTopFaces);

        /// <summary>
        /// The three define methods carry DispIds 1, 2 and 3, in the order InitDefine, PickDefine,
        /// ExitDefine. Late-bound callers reach them by these numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public extern virtual void InitDefine([In][MarshalAs(UnmanagedType.Interface)] CADdyOpObjectList pIOpObjectList);

        /// <summary>
        /// bValue has no [In] attribute, but as a by-value int it is still only passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public extern virtual void PickDefine([In][MarshalAs(UnmanagedType.Interface)] CADdy2DPosition pI2DPosition, int bValue);

        /// <summary>
        /// Accepts any ICADdyOp2DElement, and this class implements that interface, so another face
        /// can be checked directly. The tagCOLLISIONCHECK enum comes back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public extern virtual tagCOLLISIONCHECK CheckCollision([In][MarshalAs(UnmanagedType.Interface)] ICADdyOp2DElement pICADdyOp2DElement);

        /// <summary>
        /// Intersect, Unite and Subtract each take another CADdyOp2DFace, which this class also
        /// implements. All three return void, so their result must be read back from the COM object
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public extern virtual void Intersect([In][MarshalAs(UnmanagedType.Interface)] CADdyOp2DFace pICADdyOp2DFace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public extern virtual void Unite([In][MarshalAs(UnmanagedType.Interface)] CADdyOp2DFace pICADdyOp2DFace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public extern virtual void Subtract([In][MarshalAs(UnmanagedType.Interface)] CADdyOp2DFace pICADdyOp2DFace);

        /// <summary>
        /// Restricted in the type library, which hides it from script clients. ComAliasName only
        /// records the COM type name; the value still arrives as a uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);

        /// <summary>
        /// Returns a new runtime callable wrapper typed as ICADdyObject. Casting it to a face
        /// interface issues QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ICADdyObject Copy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Delete();

        /// <summary>
        /// The property name travels as a BSTR. The result comes back as a VARIANT converted to
        /// object, so callers must cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_Value([In][MarshalAs(UnmanagedType.BStr)] string sPropertyName);

        /// <summary>
        /// The object is marshalled to a VARIANT by its runtime type; for example, a double becomes
        /// VT_R8.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Value([In][MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In][MarshalAs(UnmanagedType.Struct)] object pvValue);

        /// <summary>
        /// Add and Remove take ICADdyChild. This class implements both ICADdyParent and
        /// ICADdyChild, so it can sit on either side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);

        /// <summary>
        /// The sink is passed as an interface pointer. A managed sink reaches COM through a COM
        /// callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ScanTree([In][MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ScanTreeCP();

        /// <summary>
        /// The CADdyClass argument is passed through as an interface pointer, alongside the sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ScanTreeKindOf([In][MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [In][MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ScanTreeKindOfCP([In][MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);

        /// <summary>
        /// The three dynamic-mode calls are independent extern stubs. This wrapper does not track
        /// whether a mode is open.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void InitDynamicMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ExitDynamicMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AbortDynamicMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Modify([In][MarshalAs(UnmanagedType.Interface)] CADdy2DTransform pI2DTransform);

        /// <summary>
        /// XXX, YYY and ZZZ are forwarded like every other member; YYY hands back an
        /// ICADdyOp2DElement interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void XXX([In][MarshalAs(UnmanagedType.Interface)] CADdy2DTransform pI2DTransform);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ICADdyOp2DElement YYY();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ZZZ();

        /// <summary>
        /// Like the dynamic-mode calls, the modify-mode pair keeps no state in this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void InitModifyMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ExitModifyMode();

        /// <summary>
        /// The new attribute instance comes back through the out parameter, not through the void
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddUserAttString([In][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [In][MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddUserAttReal([In][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddUserAttFile([In][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In][MarshalAs(UnmanagedType.Interface)] CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveUserAttributeByValue([In][MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [In][MarshalAs(UnmanagedType.BStr)] string sValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveUserAttribute([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);

        /// <summary>
        /// Reset and the FireOn methods are restricted in the type library, which hides them from
        /// scripting clients. Managed code can still call them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnSplit([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnMerge([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnCopy([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnModify();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnDelete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnNotify([In][MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnAddChild([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnRemoveChild([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnInitModify();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnExitModify();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnInitDynamic();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnExitDynamic();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnAbortDynamic();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOn2DModify([In][MarshalAs(UnmanagedType.Interface)] CADdy2DTransform pI2DTransform);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOn3DModify([In][MarshalAs(UnmanagedType.Interface)] CADdy3DTransform pI3DTransform);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnAddToParent([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnRemoveFromParent([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FireOnModifyAppearance();

        /// <summary>
        /// pData is marshalled as a plain IUnknown, so any COM-visible object can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Notify([In][MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In][MarshalAs(UnmanagedType.IUnknown)] object pData);

        /// <summary>
        /// These extern properties have only getters, so they are read-only from managed code.
        /// </summary>
        public virtual extern CADdyClass ClassInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern ICADdyParent Parent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADDYDATATYPESLib.CADdy2DBox Box2D { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpDisplayMode DisplayMode { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpDisplaySwitch DisplaySwitch { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpLayer Layer { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns a double, and also hands back a CADdy2DPosition through the out parameter in the
        /// same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_Area([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out CADDYDATATYPESLib.CADdy2DPosition ppI2DPositionCenter);

        public virtual extern CADdyOpObjectList DefiningOpObjects { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
