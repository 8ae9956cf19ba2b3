/*
 * Wraps a creatable COM class so that C# code can create a 3D annotation object in the host
 * component and drive it. The class declares no fields. Every method and property is extern, and
 * each call passes straight to the COM object, so all state lives there: the object's place in the
 * tree, its user attributes, and any modify or dynamic mode in progress. Callers can reach the
 * same object through any of the listed interfaces. It acts as a 2D element with a 2D transform,
 * box, display and layer, as a parent and child in an object tree, and as a source of attribute
 * and tree-scan events.
 */
namespace ValleNix {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With ComImport and this Guid, creating the class with new starts the COM object registered
    /// under that class id instead of running managed code. Changing the Guid makes creation target
    /// a different class, or fail if that id is not registered.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("41A38A05-03F7-11D5-90C0-0060974B166B")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CADdyOp3DAnnotationClass : ValleNix.ICADdyOp3DAnnotation, ValleNix.CADdyOp3DAnnotation, ValleNix._ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ValleNix.ICADdyObject, ValleNix.ICADdyChild, ValleNix.ICADdyParent, ValleNix.ICADdyOpObject, ValleNix.ICADdyOp2DElement, ValleNix.ICADdyUserAttributes, ValleNix.ICADdyAttributeOwner, ValleNix._ICADdyScanTreeEvents_Event {

        /// <summary>
        /// FRestricted only hides the member from macro-language and scripting clients of the type
        /// library. .NET code can still call it. The COM object writes the out value, and the
        /// ComAliasName records the type-library name of that value's type.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([System.Runtime.InteropServices.ComAliasNameAttribute("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ValleNix.ICADdyObject Copy();
        
        public virtual extern void Delete();
        
        /// <summary>
        /// Reads a property chosen by name. The result comes back as a VARIANT and is converted to
        /// the matching .NET type, such as a boxed double, a string or a COM object. A failing
        /// HRESULT from the COM object surfaces as an exception, not as a null result.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Value(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sPropertyName);
        
        /// <summary>
        /// The value is marshalled as a VARIANT, so the boxed .NET type decides the VARIANT type
        /// that is sent. For example, a boxed int goes as a 4-byte integer and 2.5 goes as a
        /// double. Passing the wrong .NET type changes what the COM object receives.
        /// </summary>
        public virtual extern void set_Value(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sPropertyName, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pvValue);
        
        /// <summary>
        /// Takes any ICADdyChild. This class itself implements ICADdyChild, so another annotation
        /// object can be passed. Whether that is accepted is decided by the COM object.
        /// </summary>
        public virtual extern void Add([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyChild __MIDL__ICADdyParent0000);
        
        public virtual extern void Remove([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyChild __MIDL__ICADdyParent0001);
        
        /// <summary>
        /// The sink crosses to the COM object as an interface pointer, and the object calls back
        /// into it. A .NET sink must therefore implement ICADdyScanTreeEventSink and be visible to
        /// COM.
        /// </summary>
        public virtual extern void ScanTree(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.ICADdyScanTreeEventSink pIScanTreeEventSink);
        
        /// <summary>
        /// Takes no sink, unlike ScanTree. This class also lists _ICADdyScanTreeEvents among its
        /// event sources, and subscribers reach that source through _ICADdyScanTreeEvents_Event.
        /// </summary>
        public virtual extern void ScanTreeCP();
        
        /// <summary>
        /// The filter has the same CADdyClass type that ClassInfo returns. One object's ClassInfo
        /// can therefore be passed here directly.
        /// </summary>
        public virtual extern void ScanTreeKindOf(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.ICADdyScanTreeEventSink pIScanTreeEventSink, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.CADdyClass pIClass);
        
        public virtual extern void ScanTreeKindOfCP([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.CADdyClass pIClass);
        
        /// <summary>
        /// The wrapper keeps no flag for the dynamic mode. Nothing on the C# side checks whether
        /// InitDynamicMode, ExitDynamicMode and AbortDynamicMode are called in a sensible order.
        /// </summary>
        public virtual extern void InitDynamicMode();
        
        public virtual extern void ExitDynamicMode();
        
        public virtual extern void AbortDynamicMode();
        
        /// <summary>
        /// Takes a CADdy2DTransform, which matches ICADdyOp2DElement. The curve class takes a 3D
        /// transform at this point.
        /// </summary>
        public virtual extern void Modify([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        public virtual extern void XXX([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ValleNix.ICADdyOp2DElement YYY();
        
        public virtual extern void ZZZ();
        
        /// <summary>
        /// As with the dynamic mode, the wrapper records nothing about whether InitModifyMode has
        /// been called before ExitModifyMode.
        /// </summary>
        public virtual extern void InitModifyMode();
        
        public virtual extern void ExitModifyMode();
        
        /// <summary>
        /// The attribute type object selects the attribute definition and sValue goes across as a
        /// BSTR. The COM object returns the new instance through the out parameter, so any earlier
        /// value in the caller's variable is discarded.
        /// </summary>
        public virtual extern void AddUserAttString(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.CADdyUserAttTypeString pIUserAttTypeString, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sValue, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ValleNix.CADdyOpUserAttInstString ppIUserAttInstString);
        
        /// <summary>
        /// The double is passed by value and needs no conversion, unlike the BSTR and interface
        /// arguments of the other AddUserAtt members.
        /// </summary>
        public virtual extern void AddUserAttReal(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.CADdyUserAttTypeReal pIUserAttTypeReal, 
                    [System.Runtime.InteropServices.InAttribute()] double dValue, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ValleNix.CADdyOpUserAttInstReal ppIUserAttInstReal);
        
        /// <summary>
        /// The file is named by a CADdyFileName interface object rather than by a plain string.
        /// </summary>
        public virtual extern void AddUserAttFile(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.CADdyUserAttTypeFile pIUserAttTypeFile, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] CADDYDATATYPESLib.CADdyFileName pIFileName, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ValleNix.CADdyOpUserAttInstFile ppIUserAttInstFile);
        
        /// <summary>
        /// Identifies the attribute by its type plus a string value. RemoveUserAttribute instead
        /// takes the attribute instance itself.
        /// </summary>
        public virtual extern void RemoveUserAttributeByValue(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.ICADdyUserAttType pIUserAttType, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sValue);
        
        public virtual extern void RemoveUserAttribute([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.ICADdyOpUserAttInst pIOpUserAttInst);
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reset();
        
        /// <summary>
        /// This and the following FireOn members are restricted, so scripting clients do not see
        /// them. Each one only forwards its argument to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnSplit([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.ICADdyObject pINewObject);
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnMerge([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.ICADdyObject pIMergedObject);
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnCopy([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.ICADdyObject pINewObject);
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModify();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnDelete();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnNotify([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddChild([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.ICADdyObject pIObject);
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveChild([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.ICADdyObject pIObject);
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitModify();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitModify();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitDynamic();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitDynamic();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAbortDynamic();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn2DModify([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        /// <summary>
        /// This 2D element also declares FireOn3DModify, which takes a 3D transform, alongside
        /// FireOn2DModify.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn3DModify([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddToParent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.ICADdyObject pIObject);
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveFromParent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ValleNix.ICADdyObject pIObject);
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModifyAppearance();
        
        /// <summary>
        /// The event name travels as a BSTR. pData travels as an IUnknown pointer, so it can be any
        /// COM object, or a .NET object exposed through its COM-callable wrapper.
        /// </summary>
        public virtual extern void Notify([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string bstrEventName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.InteropServices.InAttribute()] object pData);

        /// <summary>
        /// The getter is marked InternalCall, so the runtime forwards it to the COM object. The
        /// property has no setter and is read-only from C#.
        /// </summary>
        public virtual extern CADdyClass ClassInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        public virtual extern ICADdyParent Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The wrapper caches nothing, so each read is a new call to the COM object. A box read
        /// before Modify is not updated afterwards; read it again.
        /// </summary>
        public virtual extern CADDYDATATYPESLib.CADdy2DBox Box2D { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpDisplayMode DisplayMode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpDisplaySwitch DisplaySwitch { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Layer, DisplayMode and DisplaySwitch are read-only here, in the same way as Box2D.
        /// </summary>
        public virtual extern CADdyOpLayer Layer { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
