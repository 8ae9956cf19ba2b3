/*
 * Declares a managed wrapper for a COM class that can be created with new. ComImport and the Guid
 * tell the runtime which COM class to create. Every method and property accessor is extern and
 * marked InternalCall, so no body runs in managed code and each call goes straight to the
 * underlying COM object. The class keeps no managed fields, so all polyline, tree and attribute
 * state lives in that COM object. ComSourceInterfaces lists two event interfaces as one string,
 * separated and ended by null characters. That is what lets the _ICADdyAttributeEvents_Event and
 * _ICADdyScanTreeEvents_Event members hook managed handlers to events the object raises. Warning
 * 1591 (missing XML comment on a public member) is turned off here and turned back on after the
 * namespace, so the change covers only this file.
 */
#pragma warning disable 1591

namespace ValleNix {
    
    
    /// <summary>
    /// Class CADdyOp3DPolylineClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DD3D6A41-DBEC-11D4-909C-0060974B166B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEvents\0\0")]
    public class CADdyOp3DPolylineClass : ICADdyOp3DPolyline, CADdyOp3DPolyline, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp3DElement, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event {
        /// <summary>
        /// Method AddPosition
        /// </summary>
        /// <param name="lIndex">Variant of type System.Int32</param>
        /// <param name="pI3DPosition">Variant of type CADDYDATATYPESLib.CADdy3DPosition</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void AddPosition([System.Runtime.InteropServices.InAttribute()] int lIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DPosition pI3DPosition);
        
        /// <summary>
        /// Method RemovePosition
        /// </summary>
        /// <param name="lIndex">Variant of type System.Int32</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void RemovePosition([System.Runtime.InteropServices.InAttribute()] int lIndex);
        
        /// <summary>
        /// Method GetWrapped
        /// </summary>
        /// <param name="pObj">Variant of type System.UInt32</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([System.Runtime.InteropServices.ComAliasNameAttribute("CADDYCOMPONENTLib.ULONG_PTR")] out System.UInt32 pObj);
        
        /// <summary>
        /// Method Copy
        /// </summary>
        /// <returns>Variant of type ValleNix.ICADdyObject</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ICADdyObject Copy();
        
        /// <summary>
        /// Method Delete
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Method get_Value
        /// </summary>
        /// <param name="sPropertyName">Variant of type string</param>
        /// <returns>Variant of type object</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Value([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPropertyName);
        
        /// <summary>
        /// Method set_Value
        /// </summary>
        /// <param name="sPropertyName">Variant of type string</param>
        /// <param name="pvValue">Variant of type object</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPropertyName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pvValue);
        
        /// <summary>
        /// Method Add
        /// </summary>
        /// <param name="__MIDL__ICADdyParent0000">Variant of type ValleNix.ICADdyChild</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);
        
        /// <summary>
        /// Method Remove
        /// </summary>
        /// <param name="__MIDL__ICADdyParent0001">Variant of type ValleNix.ICADdyChild</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);
        
        /// <summary>
        /// Method ScanTree
        /// </summary>
        /// <param name="pIScanTreeEventSink">Variant of type ValleNix.ICADdyScanTreeEventSink</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanTree([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);
        
        /// <summary>
        /// Method ScanTreeCP
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeCP();
        
        /// <summary>
        /// Method ScanTreeKindOf
        /// </summary>
        /// <param name="pIScanTreeEventSink">Variant of type ValleNix.ICADdyScanTreeEventSink</param>
        /// <param name="pIClass">Variant of type ValleNix.CADdyClass</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOf([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyClass pIClass);
        
        /// <summary>
        /// Method ScanTreeKindOfCP
        /// </summary>
        /// <param name="pIClass">Variant of type ValleNix.CADdyClass</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOfCP([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyClass pIClass);
        
        /// <summary>
        /// Method InitDynamicMode
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitDynamicMode();
        
        /// <summary>
        /// Method ExitDynamicMode
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExitDynamicMode();
        
        /// <summary>
        /// Method AbortDynamicMode
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AbortDynamicMode();
        
        /// <summary>
        /// Method Modify
        /// </summary>
        /// <param name="pI3DTransform">Variant of type CADDYDATATYPESLib.CADdy3DTransform</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Modify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        /// <summary>
        /// Method XXX
        /// </summary>
        /// <param name="pI3DTransform">Variant of type CADDYDATATYPESLib.CADdy3DTransform</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void XXX([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        /// <summary>
        /// Method YYY
        /// </summary>
        /// <returns>Variant of type ValleNix.ICADdyOp3DElement</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ICADdyOp3DElement YYY();
        
        /// <summary>
        /// Method ZZZ
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZZZ();
        
        /// <summary>
        /// Method InitModifyMode
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitModifyMode();
        
        /// <summary>
        /// Method ExitModifyMode
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExitModifyMode();
        
        /// <summary>
        /// Method AddUserAttString
        /// </summary>
        /// <param name="pIUserAttTypeString">Variant of type ValleNix.CADdyUserAttTypeString</param>
        /// <param name="sValue">Variant of type string</param>
        /// <param name="ppIUserAttInstString">Variant of type ValleNix.CADdyOpUserAttInstString</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);
        
        /// <summary>
        /// Method AddUserAttReal
        /// </summary>
        /// <param name="pIUserAttTypeReal">Variant of type ValleNix.CADdyUserAttTypeReal</param>
        /// <param name="dValue">Variant of type double</param>
        /// <param name="ppIUserAttInstReal">Variant of type ValleNix.CADdyOpUserAttInstReal</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttReal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [System.Runtime.InteropServices.InAttribute()] double dValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);
        
        /// <summary>
        /// Method AddUserAttFile
        /// </summary>
        /// <param name="pIUserAttTypeFile">Variant of type ValleNix.CADdyUserAttTypeFile</param>
        /// <param name="pIFileName">Variant of type CADDYDATATYPESLib.CADdyFileName</param>
        /// <param name="ppIUserAttInstFile">Variant of type ValleNix.CADdyOpUserAttInstFile</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);
        
        /// <summary>
        /// Method RemoveUserAttributeByValue
        /// </summary>
        /// <param name="pIUserAttType">Variant of type ValleNix.ICADdyUserAttType</param>
        /// <param name="sValue">Variant of type string</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttributeByValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sValue);
        
        /// <summary>
        /// Method RemoveUserAttribute
        /// </summary>
        /// <param name="pIOpUserAttInst">Variant of type ValleNix.ICADdyOpUserAttInst</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttribute([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);
        
        /// <summary>
        /// Method Reset
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reset();
        
        /// <summary>
        /// Method FireOnSplit
        /// </summary>
        /// <param name="pINewObject">Variant of type ValleNix.ICADdyObject</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnSplit([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        /// <summary>
        /// Method FireOnMerge
        /// </summary>
        /// <param name="pIMergedObject">Variant of type ValleNix.ICADdyObject</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnMerge([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyObject pIMergedObject);
        
        /// <summary>
        /// Method FireOnCopy
        /// </summary>
        /// <param name="pINewObject">Variant of type ValleNix.ICADdyObject</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnCopy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        /// <summary>
        /// Method FireOnModify
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModify();
        
        /// <summary>
        /// Method FireOnDelete
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnDelete();
        
        /// <summary>
        /// Method FireOnNotify
        /// </summary>
        /// <param name="__MIDL__ICADdyAttributeOwner0000">Variant of type ValleNix.CADdyAttributeEvent</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnNotify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        
        /// <summary>
        /// Method FireOnAddChild
        /// </summary>
        /// <param name="pIObject">Variant of type ValleNix.ICADdyObject</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddChild([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyObject pIObject);
        
        /// <summary>
        /// Method FireOnRemoveChild
        /// </summary>
        /// <param name="pIObject">Variant of type ValleNix.ICADdyObject</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveChild([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyObject pIObject);
        
        /// <summary>
        /// Method FireOnInitModify
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitModify();
        
        /// <summary>
        /// Method FireOnExitModify
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitModify();
        
        /// <summary>
        /// Method FireOnInitDynamic
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitDynamic();
        
        /// <summary>
        /// Method FireOnExitDynamic
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitDynamic();
        
        /// <summary>
        /// Method FireOnAbortDynamic
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAbortDynamic();
        
        /// <summary>
        /// Method FireOn2DModify
        /// </summary>
        /// <param name="pI2DTransform">Variant of type CADDYDATATYPESLib.CADdy2DTransform</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn2DModify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        /// <summary>
        /// Method FireOn3DModify
        /// </summary>
        /// <param name="pI3DTransform">Variant of type CADDYDATATYPESLib.CADdy3DTransform</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn3DModify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        /// <summary>
        /// Method FireOnAddToParent
        /// </summary>
        /// <param name="pIObject">Variant of type ValleNix.ICADdyObject</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddToParent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyObject pIObject);
        
        /// <summary>
        /// Method FireOnRemoveFromParent
        /// </summary>
        /// <param name="pIObject">Variant of type ValleNix.ICADdyObject</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveFromParent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICADdyObject pIObject);
        
        /// <summary>
        /// Method FireOnModifyAppearance
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModifyAppearance();
        
        /// <summary>
        /// Method Notify
        /// </summary>
        /// <param name="bstrEventName">Variant of type string</param>
        /// <param name="pData">Variant of type System.Object</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Notify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEventName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pData);

        /// <summary>
        /// ClassInfo is a read-only property that reaches the COM object through its getter. There
        /// is no setter, so managed code cannot assign it. The MethodImpl attribute sits on the get
        /// accessor and not on the property, because that attribute may only be applied to methods
        /// and constructors; moving it to the property would not compile. A value of this type fits
        /// the pIClass parameter of ScanTreeKindOf and ScanTreeKindOfCP, since both declare that
        /// parameter as CADdyClass.
        /// </summary>
        public virtual extern CADdyClass ClassInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Parent is a read-only property whose getter is forwarded to the COM object like every
        /// other member; no managed code sets or caches it. Its type is ICADdyParent, which this
        /// class also implements alongside ICADdyChild. An instance can therefore appear on either
        /// side of the Add and Remove calls, which take an ICADdyChild. Any check for a missing
        /// parent has to happen in the caller, because the wrapper adds none.
        /// </summary>
        public virtual extern ICADdyParent Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
#pragma warning restore 1591
