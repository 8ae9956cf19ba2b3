/*
 * Wraps a creatable COM class for a 3D curve, in the same way as the annotation wrapper but with a
 * separate class id. The class declares no fields, and every extern member forwards to the COM
 * object, which holds all the state. It acts as a 3D element, so Modify takes a 3D transform. It
 * also reads and writes SAT data through CADdyFileName objects. The named Value property is
 * offered as a C# indexer, and the ICADdyObject accessors are implemented explicitly so both forms
 * reach the same COM members. It takes part in the object tree, user attributes and the two event
 * sources exactly as the annotation class does.
 */
namespace ValleNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The same attributes as the annotation class, written on one line. Only the Guid differs, and
    /// it selects which COM class new creates.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None), Guid("74D2FB19-2BE6-11D4-AC8F-00105A4925FC"), ComSourceInterfaces("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEvents\0\0")]
    public class CADdyOp3DCurveClass : ICADdyOp3DCurve, CADdyOp3DCurve, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp3DElement, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event
    {
        /// <summary>
        /// InternalCall tells the runtime that the body is supplied outside managed code. Here that
        /// means the call is forwarded to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AbortDynamicMode();
        /// <summary>
        /// The file argument is a CADdyFileName interface object, not a string. The COM object
        /// fills the out parameter with the new file attribute instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttFile([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttReal([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttString([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [MarshalAs(UnmanagedType.BStr), In] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyObject Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitDynamicMode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitModifyMode();
        /// <summary>
        /// FireOn2DModify takes a 2D transform even on this 3D curve, while Modify below accepts
        /// only a CADdy3DTransform.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn2DModify([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn3DModify([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAbortDynamic();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddChild([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pIObject);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnAddToParent([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pIObject);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnCopy([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnDelete();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnExitDynamic();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnExitModify();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitDynamic();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnInitModify();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnMerge([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pIMergedObject);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnModify();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnModifyAppearance();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnNotify([MarshalAs(UnmanagedType.Interface), In] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnRemoveChild([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pIObject);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveFromParent([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pIObject);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnSplit([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        /// <summary>
        /// The COM object writes the out value. FRestricted hides the member from scripting clients
        /// but not from .NET callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitDynamicMode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitModifyMode();
        /// <summary>
        /// Takes a CADdy3DTransform, which matches ICADdyOp3DElement, where the annotation class
        /// takes a 2D transform.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Modify([MarshalAs(UnmanagedType.Interface), In] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Notify([In, MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In, MarshalAs(UnmanagedType.IUnknown)] object pData);
        /// <summary>
        /// DispId(21) fixes the dispatch id that late-bound IDispatch callers use to reach ReadSAT.
        /// It must stay equal to the id in the type library or those calls reach the wrong member.
        /// </summary>
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReadSAT([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttribute([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttributeByValue([In, MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [MarshalAs(UnmanagedType.BStr), In] string sValue);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        /// <summary>
        /// The sink must be a COM-visible ICADdyScanTreeEventSink, because the COM object calls
        /// back into it across the interop boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTree([MarshalAs(UnmanagedType.Interface), In] ICADdyScanTreeEventSink pIScanTreeEventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeCP();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOf([MarshalAs(UnmanagedType.Interface), In] ICADdyScanTreeEventSink pIScanTreeEventSink, [MarshalAs(UnmanagedType.Interface), In] CADdyClass pIClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOfCP([MarshalAs(UnmanagedType.Interface), In] CADdyClass pIClass);
        /// <summary>
        /// DispId(20) fixes the late-bound id for WriteSAT, just as DispId(21) does for ReadSAT.
        /// The two ids must not be swapped.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteSAT([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void XXX([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyOp3DElement YYY();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZZZ();

        /// <summary>
        /// An explicit implementation, so it can be called only through an ICADdyObject reference.
        /// Code holding the class type uses the Value indexer instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICADdyObject.get_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName);
        /// <summary>
        /// The value is sent as a VARIANT built from the boxed .NET type, for example a double as a
        /// double VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICADdyObject.set_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In, MarshalAs(UnmanagedType.Struct)] object pvValue);

        /// <summary>
        /// IndexerName gives the indexer accessors the names get_Value and set_Value instead of the
        /// default Item names. Writing curve["Name"] = 2.5 therefore sends a double VARIANT for the
        /// property named Name. A failing HRESULT on either access surfaces as an exception.
        /// </summary>
        [IndexerName("Value")]
        public virtual extern object this[[In, MarshalAs(UnmanagedType.BStr)] string sPropertyName] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// Each getter forwards to the COM object on every read, and nothing is cached in the
        /// wrapper.
        /// </summary>
        public virtual extern CADdyClass ClassInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern ICADdyParent Parent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
