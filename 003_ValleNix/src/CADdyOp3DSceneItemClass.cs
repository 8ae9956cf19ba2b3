/*
 * Declares the managed face of an unmanaged COM object of a 3D scene item, created from the CLSID
 * in its Guid attribute. None of its members has a body: each is an extern InternalCall that the
 * runtime routes to the unmanaged object through the interface that declares it. The members cover
 * several areas: parent and child links, tree scans, dynamic and modify modes, 3D transforms, user
 * attributes, and restricted FireOn methods. Events of the two source interfaces listed in
 * ComSourceInterfaces reach managed code by subscribing through the matching _Event interfaces.
 */
namespace ValleNix {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    /// <summary>
    ///NOTE THAT THE METHODS ON THIS INTERFACE ASSUME THEY ARE CALLED BY .NET. THUS THEY DO NOT RETURN HRESULT. THIS REQUIRES THAT YOU WRITE CODE THAT CAN HANDLE EXCEPTIONS IF YOU CALL ANY METHODS FROM UNMANAGED CODE.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEvents\0\0" +
        "")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("84D2FB20-2BE6-11D4-AC8F-00105A4925FC")]
    public class CADdyOp3DSceneItemClass : ICADdyOp3DSceneItem, CADdyOp3DSceneItem, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp3DElement, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event {
        
        /// <summary>
        /// The FRestricted flag hides this from type library browsers and late-bound scripting
        /// clients, while it stays callable from C#. The value is declared as a ULONG_PTR in the
        /// type library but arrives here as a 32-bit uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        
        /// <summary>
        /// The returned interface pointer is wrapped by the runtime in a callable wrapper and
        /// exposed as ICADdyObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyObject Copy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// The property name travels as a BSTR, and the result comes back as a VARIANT that is
        /// unpacked into a boxed managed value, or null for an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([MarshalAs(UnmanagedType.BStr), In] string sPropertyName);
        
        /// <summary>
        /// pvValue is packed into a VARIANT whose type follows the managed type passed in. For
        /// example, a double becomes VT_R8 and a string becomes VT_BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([MarshalAs(UnmanagedType.BStr), In] string sPropertyName, [MarshalAs(UnmanagedType.Struct), In] object pvValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);
        
        /// <summary>
        /// The sink passed in receives the scan callbacks, and the argument is marshaled in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTree([MarshalAs(UnmanagedType.Interface), In] ICADdyScanTreeEventSink pIScanTreeEventSink);
        
        /// <summary>
        /// Unlike ScanTree, this takes no sink. The only other channel for scan events declared on
        /// this class is the _ICADdyScanTreeEvents source interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeCP();
        
        /// <summary>
        /// Works like ScanTree but also takes a CADdyClass argument, which is passed to the
        /// unmanaged side along with the sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOf([MarshalAs(UnmanagedType.Interface), In] ICADdyScanTreeEventSink pIScanTreeEventSink, [MarshalAs(UnmanagedType.Interface), In] CADdyClass pIClass);
        
        /// <summary>
        /// This is the sink-less form of ScanTreeKindOf, in the same way that ScanTreeCP is the
        /// sink-less form of ScanTree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOfCP([MarshalAs(UnmanagedType.Interface), In] CADdyClass pIClass);
        
        /// <summary>
        /// InitDynamicMode, ExitDynamicMode and AbortDynamicMode share a naming pattern with the
        /// restricted FireOnInitDynamic, FireOnExitDynamic and FireOnAbortDynamic declared below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitDynamicMode();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitDynamicMode();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AbortDynamicMode();
        
        /// <summary>
        /// The transform crosses as an interface pointer, so the unmanaged object reads it through
        /// its own interface and not from a copied struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Modify([MarshalAs(UnmanagedType.Interface), In] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void XXX([MarshalAs(UnmanagedType.Interface), In] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyOp3DElement YYY();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZZZ();
        
        /// <summary>
        /// InitModifyMode and ExitModifyMode share a naming pattern with FireOnInitModify and
        /// FireOnExitModify below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitModifyMode();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitModifyMode();
        
        /// <summary>
        /// The new attribute instance comes back through the out parameter, not as a return value.
        /// The caller gets a runtime-wrapped interface and cannot read it until the call returns
        /// without an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttString([MarshalAs(UnmanagedType.Interface), In] CADdyUserAttTypeString pIUserAttTypeString, [MarshalAs(UnmanagedType.BStr), In] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);
        
        /// <summary>
        /// Same pattern as AddUserAttString, except that the value is a double passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttReal([MarshalAs(UnmanagedType.Interface), In] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);
        
        /// <summary>
        /// The file name is passed as an interface object and not as a string, unlike the string
        /// variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttFile([MarshalAs(UnmanagedType.Interface), In] CADdyUserAttTypeFile pIUserAttTypeFile, [MarshalAs(UnmanagedType.Interface), In] CADDYDATATYPESLib.CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);
        
        /// <summary>
        /// Identifies the attribute by its type and a string value. RemoveUserAttribute below
        /// instead takes the instance object itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttributeByValue([MarshalAs(UnmanagedType.Interface), In] ICADdyUserAttType pIUserAttType, [MarshalAs(UnmanagedType.BStr), In] string sValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttribute([MarshalAs(UnmanagedType.Interface), In] ICADdyOpUserAttInst pIOpUserAttInst);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reset();
        
        /// <summary>
        /// Like the other FireOn members, this is flagged restricted, so it is hidden from
        /// scripting clients. The object passed in is marshaled as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnSplit([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pINewObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnMerge([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pIMergedObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnCopy([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pINewObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModify();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnDelete();

        /// <summary>
        /// The single parameter is a CADdyAttributeEvent passed in as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnNotify([MarshalAs(UnmanagedType.Interface), In] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddChild([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveChild([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitModify();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitModify();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitDynamic();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitDynamic();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAbortDynamic();

        /// <summary>
        /// This is the only member here that takes a 2D transform; Modify and FireOn3DModify take
        /// the 3D type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn2DModify([MarshalAs(UnmanagedType.Interface), In] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn3DModify([MarshalAs(UnmanagedType.Interface), In] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddToParent([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveFromParent([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pIObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModifyAppearance();

        /// <summary>
        /// pData is marshaled as a bare IUnknown pointer, so any managed object crosses without a
        /// typed interface, and null becomes a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Notify([MarshalAs(UnmanagedType.BStr), In] string bstrEventName, [MarshalAs(UnmanagedType.IUnknown), In] object pData);


        /// <summary>
        /// Each of the three properties has only a getter, and that getter is itself an
        /// InternalCall into the unmanaged object, so it cannot be set from managed code.
        /// </summary>
        public virtual extern CADdyClass ClassInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern ICADdyParent Parent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The getter returns the unmanaged object's user attribute instance collection, wrapped as
        /// a CADdyOpUserAttInstances.
        /// </summary>
        public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
