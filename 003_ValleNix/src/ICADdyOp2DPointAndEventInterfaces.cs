/*
 * Declares the COM interop interfaces for a 2D point object and for two event sources.
 * ICADdyOp2DPoint derives from six interfaces and lists its own members, some marked new to hide
 * same-named base members. For a ComImport interface, the runtime maps members to vtable slots in
 * declaration order and takes no slots from base interfaces, so this order must match the COM
 * interface exactly. CADdyOp2DPoint ties that interface to a creatable coclass. The two _Event
 * interfaces declare no members, and _ICADdyScanTreeEvents_EventProvider implements the scan-tree
 * one.
 */
using System.Runtime.InteropServices;

namespace ValleNix
{
    /// <summary>
    /// ComImport marks this as an existing COM interface identified by the GUID below, so adding,
    /// removing or reordering members shifts every later vtable slot and makes calls reach the
    /// wrong COM method.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("54D2FA91-2BE6-11D4-AC8F-00105A4925FC")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
    public interface ICADdyOp2DPoint : ValleNix.ICADdyObject, ValleNix.ICADdyOpObject, ValleNix.ICADdyOp2DElement, ValleNix.ICADdyUserAttributes, ValleNix.ICADdyAttributeOwner, ValleNix.ICADdyScanTreeEvents {
        /// <summary>
        /// Hands back its value through an out uint parameter instead of a return value.
        /// </summary>
        void GetWrapped(out uint pObj);
        
        new ValleNix.ICADdyObject Copy();
        
        new void Delete();
        
        /// <summary>
        /// Add and Remove each take one ICADdyChild, the same type OnScanTree passes to handlers.
        /// </summary>
        void Add(ValleNix.ICADdyChild __MIDL__ICADdyParent0000);

        void Remove(ValleNix.ICADdyChild __MIDL__ICADdyParent0001);

        /// <summary>
        /// Takes an ICADdyScanTreeEventSink as an interface pointer; the In attribute marshals it
        /// toward the callee only.
        /// </summary>
        void ScanTree([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyScanTreeEventSink pIScanTreeEventSink);

        /// <summary>
        /// Unlike ScanTree, this variant takes no sink argument.
        /// </summary>
        void ScanTreeCP();
        
        /// <summary>
        /// Same as ScanTree, but with an extra CADdyClass argument that ScanTreeKindOfCP also
        /// takes.
        /// </summary>
        void ScanTreeKindOf([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyScanTreeEventSink pIScanTreeEventSink, [In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyClass pIClass);

        void ScanTreeKindOfCP([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyClass pIClass);

        new void InitDynamicMode();
        
        new void ExitDynamicMode();
        
        new void AbortDynamicMode();
        
        /// <summary>
        /// Modify and the members after it take a CADdy2DTransform, the type that On2DModify
        /// forwards to its handler.
        /// </summary>
        new void Modify([In()] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

        new void XXX([In()] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

        new ValleNix.ICADdyOp2DElement YYY();

        new void ZZZ();
        
        new void InitModifyMode();
        
        new void ExitModifyMode();
        
        /// <summary>
        /// Each AddUserAtt method takes a type object and a value, and returns an instance object
        /// through its out interface parameter; BStr marshals the string as a COM BSTR.
        /// </summary>
        new void AddUserAttString([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyUserAttTypeString pIUserAttTypeString, [In()] [MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out ValleNix.CADdyOpUserAttInstString ppIUserAttInstString);
        
        new void AddUserAttReal([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyUserAttTypeReal pIUserAttTypeReal, [In()] double dValue, [MarshalAs(UnmanagedType.Interface)] out ValleNix.CADdyOpUserAttInstReal ppIUserAttInstReal);

        new void AddUserAttFile([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyUserAttTypeFile pIUserAttTypeFile, [In()] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out ValleNix.CADdyOpUserAttInstFile ppIUserAttInstFile);

        new void RemoveUserAttributeByValue([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyUserAttType pIUserAttType, [In()] [MarshalAs(UnmanagedType.BStr)] string sValue);
        
        new void RemoveUserAttribute([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyOpUserAttInst pIOpUserAttInst);

        new void Reset();

        /// <summary>
        /// The eighteen FireOn methods pair one to one, by name and argument type, with the
        /// eighteen handler methods of _ICADdyAttributeEvents_SinkHelper; for example, FireOnSplit
        /// and OnSplit both take an ICADdyObject.
        /// </summary>
        new void FireOnSplit([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyObject pINewObject);

        new void FireOnMerge([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyObject pIMergedObject);

        new void FireOnCopy([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyObject pINewObject);

        new void FireOnModify();

        new void FireOnDelete();

        new void FireOnNotify([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);

        new void FireOnAddChild([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyObject pIObject);

        new void FireOnRemoveChild([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyObject pIObject);

        new void FireOnInitModify();

        new void FireOnExitModify();

        new void FireOnInitDynamic();

        new void FireOnExitDynamic();

        new void FireOnAbortDynamic();

        new void FireOn2DModify([In()] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

        new void FireOn3DModify([In()] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);

        new void FireOnAddToParent([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyObject pIObject);

        new void FireOnRemoveFromParent([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyObject pIObject);

        new void FireOnModifyAppearance();
    }

    /// <summary>
    /// Because of CoClass, new CADdyOp2DPoint() in C# creates an instance of the named coclass. The
    /// shared GUID makes this interface and ICADdyOp2DPoint the same COM interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(CADdyOp2DPointClass))]
    [global::System.Runtime.InteropServices.GuidAttribute("54D2FA91-2BE6-11D4-AC8F-00105A4925FC")]
    public interface CADdyOp2DPoint : ICADdyOp2DPoint {
    }

    /// <summary>
    /// Declares no members, so no event accessors can be reached through this type.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("54D2FA94-2BE6-11D4-AC8F-00105A4925FC")]
    public interface _ICADdyAttributeEvents_Event
    {
    }

    /// <summary>
    /// _ICADdyScanTreeEvents_EventProvider implements this member-less interface; its add and
    /// remove methods are declared on the provider itself.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("C2086E22-2BE3-11D4-AC8F-00105A4925FC")]
    public interface _ICADdyScanTreeEvents_Event
    {
    }
}
