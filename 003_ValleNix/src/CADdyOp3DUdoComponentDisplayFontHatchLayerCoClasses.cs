/*
 * Declares managed wrappers for COM classes of the CADdy object model: a 3D Udo component, display
 * mode and display switch settings, fonts with their manager and collection, hatch styles and
 * layers. Each class carries a CLSID in its Guid attribute, so constructing one with new activates
 * the registered COM class, and an unregistered class fails with a COMException. Every extern
 * member is supplied by the runtime, which forwards the call through the COM interface that
 * declares it. No class holds managed state; all state lives in the COM object. Objects pass
 * between these classes only as arguments and return values, as when AddSubLayer takes a
 * CADdyOpDisplayMode and returns a CADdyOpLayer.
 */
using System;
using System.Runtime.InteropServices;

namespace ValleNix {
    using CADDYDATATYPESLib;
    using CADDYCOMPONENTLib;
    
    /// <summary>
    /// ComSourceInterfaces names both event interfaces in one string, with a null character after
    /// each name and an extra null ending the list. The class also implements the matching _Event
    /// interfaces, so event handlers can be attached through them. In all it implements twelve
    /// interfaces, and a call reaches the COM object through whichever of them declares the member.
    /// </summary>
    [ComImport]
    [Guid("41A38A0D-03F7-11D5-90BF-0060974B166B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CADdyOp3DUdoComponentClass : ICADdyOp3DUdoComponent, CADdyOp3DUdoComponent, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp3DElement, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event {
        
        /// <summary>
        /// DispIds 1 to 4 are the dispatch identifiers that late-bound IDispatch callers use for
        /// the edit and change mode members. They must match the type library, or late-bound calls
        /// reach the wrong member or fail.
        /// </summary>
        [DispId(1)]
        public virtual extern CADdyOp3DGroup OpenEditMode();
        
        [DispId(2)]
        public virtual extern void CloseEditMode();
        
        /// <summary>
        /// Returns a CADdyOp3DGroup in the same way as OpenEditMode; whether a group comes back,
        /// and what it holds, is decided entirely by the COM object.
        /// </summary>
        [DispId(3)]
        public virtual extern CADdyOp3DGroup OpenChangeMode();
        
        [DispId(4)]
        public virtual extern void CloseChangeMode();
        
        /// <summary>
        /// Hands back the wrapped object as a ULONG_PTR-aliased integer rather than an interface,
        /// so the managed side does no reference counting on it. The restricted flag hides the
        /// member from scripting clients.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        
        public virtual extern ICADdyObject Copy();
        
        public virtual extern void Delete();
        
        /// <summary>
        /// Reads a property by name. The name travels as a BSTR and the result returns as a VARIANT
        /// converted to object, so the caller must cast it to the type the property actually holds.
        /// </summary>
        public virtual extern object get_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName);
        
        /// <summary>
        /// UnmanagedType.Struct marshals pvValue as a VARIANT; for example, a .NET int becomes
        /// VT_I4 and a double becomes VT_R8. The COM object decides whether that variant type is
        /// accepted for the named property.
        /// </summary>
        public virtual extern void set_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In, MarshalAs(UnmanagedType.Struct)] object pvValue);
        
        /// <summary>
        /// Add and Remove take the child as ICADdyChild, which this class itself implements, so one
        /// Udo component can be passed as a child of another.
        /// </summary>
        public virtual extern void Add(ICADdyChild __MIDL__ICADdyParent0000);
        
        public virtual extern void Remove(ICADdyChild __MIDL__ICADdyParent0001);
        
        /// <summary>
        /// Walks the object tree and reports to the supplied sink. The [In] attribute makes the
        /// sink reference one-way, so the callee receives it but nothing is marshalled back.
        /// </summary>
        public virtual extern void ScanTree([In] ICADdyScanTreeEventSink pIScanTreeEventSink);
        
        public virtual extern void ScanTreeCP();
        
        /// <summary>
        /// Passes a CADdyClass alongside the sink; which objects that class selects is decided by
        /// the COM object.
        /// </summary>
        public virtual extern void ScanTreeKindOf([In] ICADdyScanTreeEventSink pIScanTreeEventSink, [In] CADdyClass pIClass);
        
        public virtual extern void ScanTreeKindOfCP([In] CADdyClass pIClass);
        
        /// <summary>
        /// The three dynamic-mode calls take no arguments and return nothing, so a failing HRESULT
        /// reaches the caller only as a COMException.
        /// </summary>
        public virtual extern void InitDynamicMode();
        
        public virtual extern void ExitDynamicMode();
        
        public virtual extern void AbortDynamicMode();
        
        /// <summary>
        /// Takes a CADdy3DTransform from the data-types library, the same type FireOn3DModify
        /// receives.
        /// </summary>
        public virtual extern void Modify([In] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        public virtual extern void XXX([In] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        public virtual extern ICADdyOp3DElement YYY();
        
        public virtual extern void ZZZ();
        
        public virtual extern void InitModifyMode();
        
        public virtual extern void ExitModifyMode();
        
        /// <summary>
        /// Each AddUserAtt method pairs a typed attribute descriptor with a value of that type and
        /// returns the created instance through an out parameter. The caller must therefore supply
        /// a variable of the matching CADdyOpUserAttInst type.
        /// </summary>
        public virtual extern void AddUserAttString([In] CADdyUserAttTypeString pIUserAttTypeString, [In, MarshalAs(UnmanagedType.BStr)] string sValue, out CADdyOpUserAttInstString ppIUserAttInstString);
        
        public virtual extern void AddUserAttReal([In] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, out CADdyOpUserAttInstReal ppIUserAttInstReal);
        
        public virtual extern void AddUserAttFile([In] CADdyUserAttTypeFile pIUserAttTypeFile, [In] CADDYDATATYPESLib.CADdyFileName pIFileName, out CADdyOpUserAttInstFile ppIUserAttInstFile);
        
        /// <summary>
        /// Removes by attribute type plus value string, whereas RemoveUserAttribute removes one
        /// given instance. When several instances match the value, the COM object decides which
        /// ones go.
        /// </summary>
        public virtual extern void RemoveUserAttributeByValue([In] ICADdyUserAttType pIUserAttType, [In, MarshalAs(UnmanagedType.BStr)] string sValue);
        
        public virtual extern void RemoveUserAttribute([In] ICADdyOpUserAttInst pIOpUserAttInst);
        
        /// <summary>
        /// The restricted flag hides Reset and the FireOn members from type-library browsers and
        /// scripting clients; managed code can still call them on this class.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reset();
        
        /// <summary>
        /// Each FireOn member takes either nothing or the object or transform involved, marshalled
        /// as a plain interface pointer.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnSplit([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnMerge([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);

        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnCopy([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModify();

        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnDelete();

        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnNotify([In, MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);

        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddChild([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveChild([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        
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

        
        /// <summary>
        /// The only member of this class taking a 2D transform; Modify, XXX and FireOn3DModify all
        /// take a 3D one.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn2DModify([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn3DModify([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);

        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddToParent([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveFromParent([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModifyAppearance();

        
        /// <summary>
        /// Sends an event name as a BSTR and the data as a bare IUnknown, so pData may be any COM
        /// object. A managed object passed here reaches COM through a COM-callable wrapper.
        /// </summary>
        public virtual extern void Notify([In, MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In, MarshalAs(UnmanagedType.IUnknown)] object pData);

        /// <summary>
        /// Read-only: only a getter is declared, and the runtime implements it through the COM
        /// property get.
        /// </summary>
        public virtual extern CADdyClass ClassInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        public virtual extern ICADdyParent Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns the collection interface that CADdyOpUserAttInstancesClass implements, with
        /// foreach enumeration and an integer indexer.
        /// </summary>
        public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
    
    /// <summary>
    /// A small COM class: Clone returns another CADdyOpDisplayMode, and the two flags are read-only
    /// int properties.
    /// </summary>
    [ComImport]
    [Guid("54D2FB46-2BE6-11D4-AC8F-00105A4925FC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CADdyOpDisplayModeClass : ICADdyOpDisplayMode, CADdyOpDisplayMode {
        
        /// <summary>
        /// This DispId 7 does not clash with Clone's DispId 7 in CADdyOpDisplaySwitchClass, because
        /// dispatch identifiers are scoped to each interface.
        /// </summary>
        [DispId(7)]
        public virtual extern CADdyOpDisplayMode Clone();

        /// <summary>
        /// The flag comes back as int rather than bool, and the wrapper does no conversion.
        /// </summary>
        public virtual extern int IsVisible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        public virtual extern int IsPickable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
    
    /// <summary>
    /// Has the same shape as CADdyOpDisplayModeClass: a Clone method with DispId 7 plus two
    /// read-only int properties.
    /// </summary>
    [
        ComImport, 
        Guid("A4D2FB46-2BE6-11D4-AC8F-00105A4925FC")
    ]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CADdyOpDisplaySwitchClass : ICADdyOpDisplaySwitch, CADdyOpDisplaySwitch {
        
        [DispId(7)]
        public virtual extern CADdyOpDisplaySwitch Clone();

        public virtual extern int UseElementVisibility { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        public virtual extern int UseElementPickability { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
    
    /// <summary>
    /// Implements ICADdyObject beside its font interface, so it has two Delete members. A call
    /// through an ICADdyObject reference goes to the explicit ICADdyObject.Delete; a call on the
    /// class or on CADdyOpFont goes to the public one with DispId 9.
    /// </summary>
    [
        ComImport, 
        Guid("54D2FB4F-2BE6-11D4-AC8F-00105A4925FC")
    ]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CADdyOpFontClass : ICADdyOpFont, CADdyOpFont, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject {
        
        /// <summary>
        /// An indexed property getter: lIndex selects the entry and the width returns as a double.
        /// The wrapper does no range check on the index.
        /// </summary>
        [DispId(8)]
        public virtual extern double get_CharWidth(int lIndex);
        
        [DispId(9)]
        public virtual extern void Delete();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        
        public virtual extern ICADdyObject Copy();
        
        extern void ICADdyObject.Delete();

        
        public virtual extern object get_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName);
        
        public virtual extern void set_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In, MarshalAs(UnmanagedType.Struct)] object pvValue);

        public virtual extern CADdyClass ClassInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
    
    /// <summary>
    /// CreateTrueTypeFont and ReadFontFromFile return nothing, so neither hands a font object to
    /// the caller directly; SearchFont and FontFromTextOptions are the members here that return a
    /// CADdyOpFont.
    /// </summary>
    [
        ComImport, 
        Guid("F04F1E75-B3C3-11D4-AD32-00105A4925FC"), 
        TypeLibType(TypeLibTypeFlags.FCanCreate)
    ]
    [ClassInterface(ClassInterfaceType.None)]
    public class CADdyOpFontManagerClass : ICADdyOpFontManager, CADdyOpFontManager {
        
        [DispId(1)]
        public virtual extern void CreateTrueTypeFont([In, MarshalAs(UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// sName lacks the [In] attribute the neighbouring methods carry, but a by-value string is
        /// marshalled inward only in either case.
        /// </summary>
        [DispId(3)]
        public virtual extern CADdyOpFont SearchFont([MarshalAs(UnmanagedType.BStr)] string sName);
        
        [DispId(4)]
        public virtual extern void ReadFontFromFile([In, MarshalAs(UnmanagedType.BStr)] string pcFileName);
        
        [DispId(6)]
        public virtual extern CADdyOpFont FontFromTextOptions([In, MarshalAs(UnmanagedType.BStr)] string sName);
    }
    
    /// <summary>
    /// Enumerable font collection, with lookup by name.
    /// </summary>
    [
        ComImport, 
        Guid("42C7F593-0BFF-11D5-90C6-0060974B166B")
    ]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CADdyOpFontsClass : ICADdyOpFonts, CADdyOpFonts, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler turns the COM IEnumVARIANT into a .NET
        /// IEnumerator so foreach works, with each item arriving as object to be cast.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Looks up a font by name, passed as a BSTR; the COM object defines what happens when no
        /// font matches.
        /// </summary>
        [DispId(2)]
        public virtual extern CADdyOpFont Find([In, MarshalAs(UnmanagedType.BStr)] string sName);
    }
    
    /// <summary>
    /// Declares only GetWrapped, from ICADdyComponent, as a member of its own.
    /// </summary>
    [ComImport]
    [Guid("54D2FB6A-2BE6-11D4-AC8F-00105A4925FC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CADdyOpHatchStyleClass : ICADdyOpHatchStyle, CADdyOpHatchStyle, CADDYCOMPONENTLib.ICADdyComponent {
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
    }
    
    /// <summary>
    /// Uses the same two-Delete pattern as CADdyOpFontClass: the public Delete carries DispId 5,
    /// and ICADdyObject callers reach the explicit one.
    /// </summary>
    [
        ComImport, 
        Guid("54D2FB34-2BE6-11D4-AC8F-00105A4925FC")
    ]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CADdyOpLayerClass : ICADdyOpLayer, CADdyOpLayer, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject {
        
        /// <summary>
        /// Creates a named sub-layer under this layer with the given display mode and returns it as
        /// a new CADdyOpLayer wrapper.
        /// </summary>
        [DispId(4)]
        public virtual extern CADdyOpLayer AddSubLayer([In, MarshalAs(UnmanagedType.BStr)] string LayerName, [In, MarshalAs(UnmanagedType.Interface)] CADdyOpDisplayMode pIDisplayMode);
        
        [DispId(5)]
        public virtual extern void Delete();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        
        public virtual extern ICADdyObject Copy();
        
        extern void ICADdyObject.Delete();

        
        public virtual extern object get_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName);
        
        public virtual extern void set_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In, MarshalAs(UnmanagedType.Struct)] object pvValue);

        public virtual extern CADdyClass ClassInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only property returning the layer's display mode as a CADdyOpDisplayMode, on which
        /// Clone and the int flags can then be used.
        /// </summary>
        public virtual extern CADdyOpDisplayMode DisplayMode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
