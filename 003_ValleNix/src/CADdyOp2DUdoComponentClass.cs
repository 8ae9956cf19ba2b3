/*
 * Exposes a COM component to .NET so that managed code can create it and call it through the many
 * interfaces listed on the class. No member has a managed body. Each method and property getter is
 * declared extern, so every call, property read and event subscription goes into the COM object,
 * which holds all state. The wrapper keeps no fields and checks no call order. Paired calls such
 * as OpenEditMode and CloseEditMode, InitModifyMode and ExitModifyMode, or InitDynamicMode
 * followed by ExitDynamicMode or AbortDynamicMode, depend on the COM object for any ordering rule.
 * Warning 1591 is switched off because none of these public members carries XML documentation.
 */
#pragma warning disable 1591

namespace ValleNix
{
    /// <summary>
    /// ComImport together with the Guid makes new CADdyOp2DUdoComponentClass() ask COM for the
    /// class registered under that ID, so construction fails at runtime when it is not registered.
    /// FCanCreate marks the class as creatable. ClassInterfaceType.None exposes no class interface
    /// of its own, so callers reach members only through the implemented interfaces. The
    /// event-source string lists two interfaces, each ended by a null character, with one more null
    /// closing the list. That is the format the attribute expects, and the names must match the
    /// _Event interfaces on the class line.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("41A38A0A-03F7-11D5-90BF-0060974B166B")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEvents\0" +
        "\0")]
    public class CADdyOp2DUdoComponentClass : ValleNix.ICADdyOp2DUdoComponent, ValleNix.CADdyOp2DUdoComponent, ValleNix._ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ValleNix.ICADdyObject, ValleNix.ICADdyChild, ValleNix.ICADdyParent, ValleNix.ICADdyOpObject, ValleNix.ICADdyOp2DElement, ValleNix.ICADdyUserAttributes, ValleNix.ICADdyAttributeOwner, ValleNix._ICADdyScanTreeEvents_Event {
        
        /// <summary>
        /// DispIds 1 to 4 fix the dispatch numbers that late-bound IDispatch callers use.
        /// Renumbering them would send existing late-bound calls to a different member. The
        /// returned group arrives as a COM interface pointer, wrapped for managed use.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern ValleNix.CADdyOp2DGroup OpenEditMode();
        
        /// <summary>
        /// Counterpart of OpenEditMode. Nothing in this wrapper prevents calling it without a prior
        /// open.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void CloseEditMode();
        
        /// <summary>
        /// Same pattern as OpenEditMode, with its own dispatch number 3. It returns a group
        /// interface rather than void.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern ValleNix.CADdyOp2DGroup OpenChangeMode();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void CloseChangeMode();
        
        /// <summary>
        /// Returns the wrapped object as a raw integer through the out parameter instead of as an
        /// interface. It is restricted, so type-library browsers and scripting hosts hide it.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([global::System.Runtime.InteropServices.ComAliasNameAttribute("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        
        /// <summary>
        /// The copy comes back typed as the general ICADdyObject interface. Casting it to a more
        /// specific interface goes through COM QueryInterface.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ValleNix.ICADdyObject Copy();
        
        public virtual extern void Delete();
        
        /// <summary>
        /// get_Value and set_Value are the accessors of a Value property that takes a name
        /// argument, which C# cannot declare as a property; hence SpecialName and the method form.
        /// The name is sent as a BSTR. The result is a VARIANT, so it can arrive as a boxed number,
        /// a string, null or a COM object, depending on the property asked for.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern object get_Value([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sPropertyName);
        
        /// <summary>
        /// pvValue is marshalled as a VARIANT whose type follows the managed value. For example, an
        /// int becomes VT_I4, a double VT_R8 and a string VT_BSTR, so pass the type the named
        /// property expects.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Value([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sPropertyName, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pvValue);
        
        /// <summary>
        /// The child is passed as an interface pointer under its MIDL-assigned parameter name.
        /// Remove takes the same shape.
        /// </summary>
        public virtual extern void Add([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyChild __MIDL__ICADdyParent0000);
        
        public virtual extern void Remove([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyChild __MIDL__ICADdyParent0001);
        
        /// <summary>
        /// The COM object calls back into the sink passed here, so a managed sink must implement
        /// ICADdyScanTreeEventSink and stay reachable for the whole call.
        /// </summary>
        public virtual extern void ScanTree([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyScanTreeEventSink pIScanTreeEventSink);
        
        /// <summary>
        /// Unlike ScanTree, it takes no sink argument.
        /// </summary>
        public virtual extern void ScanTreeCP();
        
        /// <summary>
        /// Same as ScanTree, with a CADdyClass argument added. ScanTreeKindOfCP drops the sink in
        /// the same way ScanTreeCP does.
        /// </summary>
        public virtual extern void ScanTreeKindOf([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyScanTreeEventSink pIScanTreeEventSink, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.CADdyClass pIClass);
        
        public virtual extern void ScanTreeKindOfCP([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.CADdyClass pIClass);
        
        /// <summary>
        /// The three dynamic-mode calls take no arguments and return nothing. Any failure reaches
        /// managed code only as a COMException from a failing HRESULT.
        /// </summary>
        public virtual extern void InitDynamicMode();
        
        public virtual extern void ExitDynamicMode();
        
        public virtual extern void AbortDynamicMode();
        
        /// <summary>
        /// Takes a 2D transform object from the data-types library, passed as an interface pointer.
        /// </summary>
        public virtual extern void Modify([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        /// <summary>
        /// Same parameter shape as Modify. The call is forwarded to the COM object like every other
        /// member.
        /// </summary>
        public virtual extern void XXX([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        /// <summary>
        /// Returns an ICADdyOp2DElement interface and takes no arguments.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ValleNix.ICADdyOp2DElement YYY();
        
        public virtual extern void ZZZ();
        
        /// <summary>
        /// Init and Exit of modify mode are separate calls with no shared managed state between
        /// them.
        /// </summary>
        public virtual extern void InitModifyMode();
        
        public virtual extern void ExitModifyMode();
        
        /// <summary>
        /// The new string attribute instance is returned through the out parameter. The attribute
        /// type object states which user attribute is meant, and sValue is sent as a BSTR.
        /// </summary>
        public virtual extern void AddUserAttString([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.CADdyUserAttTypeString pIUserAttTypeString, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sValue, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ValleNix.CADdyOpUserAttInstString ppIUserAttInstString);
        
        /// <summary>
        /// Same pattern as AddUserAttString, but the value is a double passed by value.
        /// </summary>
        public virtual extern void AddUserAttReal([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.CADdyUserAttTypeReal pIUserAttTypeReal, [global::System.Runtime.InteropServices.In()] double dValue, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ValleNix.CADdyOpUserAttInstReal ppIUserAttInstReal);
        
        /// <summary>
        /// The value is given as a CADdyFileName object rather than a string, and the instance is
        /// returned through the out parameter.
        /// </summary>
        public virtual extern void AddUserAttFile([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.CADdyUserAttTypeFile pIUserAttTypeFile, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ValleNix.CADdyOpUserAttInstFile ppIUserAttInstFile);
        
        /// <summary>
        /// Removes by attribute type plus string value. RemoveUserAttribute instead takes the
        /// instance object returned by one of the AddUserAtt methods.
        /// </summary>
        public virtual extern void RemoveUserAttributeByValue([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyUserAttType pIUserAttType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sValue);
        
        public virtual extern void RemoveUserAttribute([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyOpUserAttInst pIOpUserAttInst);
        
        /// <summary>
        /// Restricted, like the Fire methods below, so scripting hosts do not see it.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reset();
        
        /// <summary>
        /// The Fire methods are restricted entry points that take either nothing or the object or
        /// transform concerned. Calling them from managed code goes into the COM object like any
        /// other member.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnSplit([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyObject pINewObject);
        
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnMerge([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyObject pIMergedObject);
        
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnCopy([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyObject pINewObject);
        
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModify();
        
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnDelete();
        
        /// <summary>
        /// Takes the attribute event object under its MIDL-assigned parameter name.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnNotify([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddChild([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyObject pIObject);
        
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveChild([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyObject pIObject);
        
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitModify();
        
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitModify();
        
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitDynamic();
        
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitDynamic();
        
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAbortDynamic();
        
        /// <summary>
        /// The 2D and 3D variants differ only in the transform type they pass.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn2DModify([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn3DModify([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddToParent([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyObject pIObject);
        
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveFromParent([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ValleNix.ICADdyObject pIObject);
        
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModifyAppearance();
        
        /// <summary>
        /// The event name is sent as a BSTR. pData goes as an IUnknown pointer, so it must be a COM
        /// object or a managed reference type that COM can wrap.
        /// </summary>
        public virtual extern void Notify([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEventName, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pData);

        /// <summary>
        /// Each getter below is read-only and marked InternalCall. Every read is a call into the
        /// COM object, not a cached field, so reading repeatedly in a loop crosses into COM each
        /// time.
        /// </summary>
        public virtual extern CADdyClass ClassInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        public virtual extern ICADdyParent Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns the collection of user attribute instances, which the AddUserAtt and
        /// RemoveUserAttribute methods change.
        /// </summary>
        public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The box type comes from the shared data-types library rather than from ValleNix.
        /// </summary>
        public virtual extern CADDYDATATYPESLib.CADdy2DBox Box2D { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// DisplayMode, DisplaySwitch and Layer return interface objects. Changing them goes
        /// through those objects, since no setter is declared here.
        /// </summary>
        public virtual extern CADdyOpDisplayMode DisplayMode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpDisplaySwitch DisplaySwitch { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpLayer Layer { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}

#pragma warning restore 1591
