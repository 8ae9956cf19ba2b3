/*
 * Declares the COM callbacks an attribute owner exposes for object lifecycle events: split, merge,
 * copy, modify, delete, child and parent changes, appearance changes and transforms. It also
 * covers the init, exit and abort steps of modify and dynamic modes. Each Fire method and Reset is
 * marked restricted in the type library, so only Notify is open to late-bound callers. Notify
 * takes an event name and an untyped IUnknown payload. Because the interface is imported from COM,
 * declaration order fixes the vtable slots, so members must not be reordered or inserted.
 */
namespace ValleNix {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("54D2FC37-2BE6-11D4-AC8F-00105A4925FC")]
    [TypeLibType(((short)(4160)))]
    public interface ICADdyAttributeOwner {
        
        /// <summary>
        /// Reset uses dispatch ID 100, outside the 1 to 18 range the Fire callbacks occupy, so new
        /// callbacks can extend that range without clashing.
        /// </summary>
        [DispId(100)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Reset();
        
        [DispId(1)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnSplit([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        /// <summary>
        /// Receives the object the owner was merged with, where split and copy receive the newly
        /// created object.
        /// </summary>
        [DispId(2)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnMerge([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);
        
        [DispId(3)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnCopy([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        [DispId(4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnModify();
        
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnDelete();
        
        /// <summary>
        /// Unlike the other Fire methods, this one receives a CADdyAttributeEvent instead of an
        /// object, so it carries event data rather than a related object.
        /// </summary>
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnNotify([In()] [MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnAddChild([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [DispId(8)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnRemoveChild([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        /// <summary>
        /// Paired with FireOnExitModify at dispatch ID 10. The dynamic-mode trio follows at 11 to
        /// 13.
        /// </summary>
        [DispId(9)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnInitModify();
        
        [DispId(10)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnExitModify();
        
        [DispId(11)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnInitDynamic();
        
        [DispId(12)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnExitDynamic();
        
        [DispId(13)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnAbortDynamic();
        
        /// <summary>
        /// The 2D and 3D variants receive the applied transform as a CADDYDATATYPESLib interface
        /// rather than a matrix of values.
        /// </summary>
        [DispId(14)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOn2DModify([In()] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        [DispId(15)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOn3DModify([In()] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        [DispId(16)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnAddToParent([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [DispId(17)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnRemoveFromParent([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [DispId(18)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnModifyAppearance();
        
        /// <summary>
        /// The payload is a raw IUnknown, so the receiver must query it for whatever interface the
        /// named event carries.
        /// </summary>
        [DispId(200)]
        void Notify([In()] [MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pData);
    }
}
