/*
 * Wraps a creatable COM class for a 3D group, registered under its own Guid. Like the curve and
 * annotation wrappers, the class declares no fields, and each extern member forwards to the COM
 * object. The group implements neither the 2D nor the 3D element interface. Its members therefore
 * cover the object tree, named values, user attributes and the FireOn notifications. Because it is
 * both an ICADdyParent and an ICADdyChild, a group can hold other objects and can itself be passed
 * to another parent's Add.
 */
namespace ValleNix {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// "Class CADdyOp3DGroup"
    /// </summary>
    [ComImport()]
    [Guid("54D2FB10-2BE6-11D4-AC8F-00105A4925FC")]
    [ComSourceInterfaces("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEven" +
        "ts\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CADdyOp3DGroupClass : ICADdyOp3DGroup, CADdyOp3DGroup, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyParent, ICADdyChild, ICADdyOpObject, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event {
        
        /// <summary>
        /// The COM object writes the out value. FRestricted only hides this member from scripting
        /// clients.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        
        /// <summary>
        /// Reads a named property as a VARIANT. Unlike the curve class, this is a public method
        /// rather than an indexer, so callers write get_Value("Name").
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] [MarshalAs(UnmanagedType.BStr)] string sPropertyName);
        
        /// <summary>
        /// The boxed .NET type of pvValue decides the VARIANT type that is sent, for example a
        /// boxed int as a 4-byte integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Value([In] [MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In] [MarshalAs(UnmanagedType.Struct)] object pvValue);
        
        /// <summary>
        /// The copy comes back as an ICADdyObject interface pointer. Use a cast to reach its other
        /// interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyObject Copy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Takes any ICADdyChild, which includes curve, annotation and other group objects, since
        /// all three classes implement ICADdyChild. The COM object decides whether a given child is
        /// accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild pIChild);
        
        /// <summary>
        /// Passes the child to the COM object, which keeps the group's list of children; the
        /// wrapper holds no copy of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild pIChild);
        
        /// <summary>
        /// The COM object walks the tree under this group and calls back into the sink, which must
        /// be visible to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTree([In] [MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);
        
        /// <summary>
        /// Takes no sink, unlike ScanTree. The class lists _ICADdyScanTreeEvents among its event
        /// sources, and subscribers reach it through _ICADdyScanTreeEvents_Event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeCP();
        
        /// <summary>
        /// The filter is a CADdyClass, the same type ClassInfo returns, so a member's ClassInfo can
        /// be passed straight in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOf([In] [MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [In] [MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOfCP([In] [MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        
        /// <summary>
        /// The new string attribute instance comes back through the out parameter and replaces
        /// whatever the caller's variable held.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttString([In] [MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [In] [MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttReal([In] [MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttFile([In] [MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);
        
        /// <summary>
        /// Removes by attribute type and a string value. RemoveUserAttribute instead takes the
        /// instance returned by one of the AddUserAtt members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttributeByValue([In] [MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [In] [MarshalAs(UnmanagedType.BStr)] string sValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttribute([In] [MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);
        
        /// <summary>
        /// Restricted, so it is hidden from scripting clients. The call carries no arguments and
        /// goes straight to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reset();
        
        /// <summary>
        /// This and the following FireOn members are restricted. Each passes its arguments to the
        /// COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnSplit([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnMerge([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnCopy([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModify();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnDelete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnNotify([In] [MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent pIEvent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddChild([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveChild([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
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
        /// The group declares both a 2D and a 3D modify notification, though it implements neither
        /// element interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn2DModify([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn3DModify([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddToParent([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveFromParent([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModifyAppearance();
        
        /// <summary>
        /// The event name is sent as a BSTR and pData as an IUnknown pointer, which may be any COM
        /// object or a .NET object exposed through its COM-callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Notify([In] [MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In] [MarshalAs(UnmanagedType.IUnknown)] object pData);

        /// <summary>
        /// These three properties are read-only. Each read is a fresh call to the COM object, since
        /// the wrapper stores nothing.
        /// </summary>
        public virtual extern CADdyClass ClassInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern ICADdyParent Parent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
