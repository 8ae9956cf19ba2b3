/*
 * Wraps a COM 2D annotation, one object that exposes many model interfaces at once: copy, delete
 * and property values by name, parent and child links, tree scans, dynamic and modify modes, 2D
 * transforms and user attributes. Every member is an extern call that the runtime forwards to the
 * COM object through the interface that declares it. The class therefore holds no .NET state of
 * its own. Changes reach subscribers through the attribute and scan-tree event sources. The
 * restricted Fire methods raise those events, and Notify sends a named event with a COM payload.
 */
namespace ValleNix {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using CADDYDATATYPESLib;
    using CADDYCOMPONENTLib;
    
    
    /// <summary>
    /// The ComSourceInterfaces string lists the two event source interfaces separated by null
    /// characters and ends with a double null. This is what lets the _Event interfaces the class
    /// implements hook .NET handlers to those COM events.
    /// </summary>
    [ComImport()]
    [Guid("41A38A0B-03F7-11D5-90BF-0060974B166B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEvents\0\0")]
    public class CADdyOp2DAnnotationClass : ICADdyOp2DAnnotation, CADdyOp2DAnnotation, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event {
        
        /// <summary>
        /// Restricted members are marked in the type library as not for scripting clients. This one
        /// hands back the wrapped object through pObj as a ULONG_PTR-typed number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        
        /// <summary>
        /// Returns the new object only as the general ICADdyObject interface, so a cast is needed
        /// for annotation members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyObject Copy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// The SpecialName accessor pair forms a Value property indexed by property name, called as
        /// methods from C#. The result arrives as a VARIANT, so the caller unboxes it to the
        /// expected .NET type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern object get_Value([In()] [MarshalAs(UnmanagedType.BStr)] string sPropertyName);

        /// <summary>
        /// Uses the same property name as get_Value. pvValue is sent as a VARIANT, so its .NET type
        /// must be one a VARIANT can carry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Value([In()] [MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In()] [MarshalAs(UnmanagedType.Struct)] object pvValue);
        
        /// <summary>
        /// Add and Remove come from ICADdyParent and keep the parameter names it was declared with;
        /// each takes the child as ICADdyChild.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);
        
        /// <summary>
        /// Hands each visited object to the given sink. ScanTreeCP and ScanTreeKindOfCP take no
        /// sink argument, and the class lists _ICADdyScanTreeEvents as one of its event sources.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTree([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeCP();
        
        /// <summary>
        /// Limits the scan by a class object, which the model manager's FindClassByName can supply.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOf([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [In()] [MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOfCP([In()] [MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        
        /// <summary>
        /// Unlike the model manager's InitDynamicMode, this returns no dependency set, so
        /// ExitDynamicMode or AbortDynamicMode is called on this same annotation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitDynamicMode();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitDynamicMode();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AbortDynamicMode();
        
        /// <summary>
        /// Takes a CADdy2DTransform; FireOn2DModify passes the same transform type to subscribers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Modify([In()] [MarshalAs(UnmanagedType.Interface)] CADdy2DTransform pI2DTransform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void XXX([In()] [MarshalAs(UnmanagedType.Interface)] CADdy2DTransform pI2DTransform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyOp2DElement YYY();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZZZ();
        
        /// <summary>
        /// InitModifyMode and ExitModifyMode form a pair, matched by FireOnInitModify and
        /// FireOnExitModify among the event raisers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitModifyMode();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitModifyMode();
        
        /// <summary>
        /// Takes the attribute type object and a string value, and returns the new instance through
        /// the out parameter. Keep that instance to pass to RemoveUserAttribute later.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttString([In()] [MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [In()] [MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);
        
        /// <summary>
        /// Works like AddUserAttString but stores a double and returns a real-valued instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttReal([In()] [MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In()] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);
        
        /// <summary>
        /// The file value is passed as a CADdyFileName object rather than a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttFile([In()] [MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In()] [MarshalAs(UnmanagedType.Interface)] CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);
        
        /// <summary>
        /// Finds the attribute by its type and a value given as a string. This holds even though
        /// AddUserAttReal stores a double and AddUserAttFile a CADdyFileName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttributeByValue([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [In()] [MarshalAs(UnmanagedType.BStr)] string sValue);
        
        /// <summary>
        /// Removes by the instance that one of the AddUserAtt methods returned, so no value match
        /// is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttribute([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);
        
        /// <summary>
        /// Reset and the Fire methods below are restricted. The Fire methods raise the matching
        /// event to handlers attached through the event sources the class declares.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reset();
        
        /// <summary>
        /// Passes the object created by the split so subscribers can reach both parts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnSplit([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnMerge([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnCopy([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModify();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnDelete();
        
        /// <summary>
        /// Carries a CADdyAttributeEvent; the parameter keeps its declared name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnNotify([In()] [MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddChild([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveChild([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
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
        /// Passes the 2D transform so subscribers can follow the change; FireOn3DModify does the
        /// same with a CADdy3DTransform.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn2DModify([In()] [MarshalAs(UnmanagedType.Interface)] CADdy2DTransform pI2DTransform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn3DModify([In()] [MarshalAs(UnmanagedType.Interface)] CADdy3DTransform pI3DTransform);
        
        /// <summary>
        /// FireOnAddToParent and FireOnRemoveFromParent pass the related object, mirroring
        /// FireOnAddChild and FireOnRemoveChild on the other side of the link.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddToParent([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveFromParent([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModifyAppearance();
        
        /// <summary>
        /// Not restricted, unlike the Fire methods. Sends a named event whose payload is passed as
        /// IUnknown, so any COM object can go with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Notify([In()] [MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pData);

        public virtual extern CADdyClass ClassInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern ICADdyParent Parent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADDYDATATYPESLib.CADdy2DBox Box2D { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpDisplayMode DisplayMode { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpDisplaySwitch DisplaySwitch { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpLayer Layer { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
