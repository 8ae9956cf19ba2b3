namespace ValleNix {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("54D2FC37-2BE6-11D4-AC8F-00105A4925FC")]
    [TypeLibType(((short)(4160)))]
    public interface ICADdyAttributeOwner {
        
        [DispId(100)]
        [TypeLibFunc(((short)(1)))]
        void Reset();
        
        [DispId(1)]
        [TypeLibFunc(((short)(1)))]
        void FireOnSplit([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        [DispId(2)]
        [TypeLibFunc(((short)(1)))]
        void FireOnMerge([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);
        
        [DispId(3)]
        [TypeLibFunc(((short)(1)))]
        void FireOnCopy([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        [DispId(4)]
        [TypeLibFunc(((short)(1)))]
        void FireOnModify();
        
        [DispId(5)]
        [TypeLibFunc(((short)(1)))]
        void FireOnDelete();
        
        [DispId(6)]
        [TypeLibFunc(((short)(1)))]
        void FireOnNotify([In()] [MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        
        [DispId(7)]
        [TypeLibFunc(((short)(1)))]
        void FireOnAddChild([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [DispId(8)]
        [TypeLibFunc(((short)(1)))]
        void FireOnRemoveChild([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [DispId(9)]
        [TypeLibFunc(((short)(1)))]
        void FireOnInitModify();
        
        [DispId(10)]
        [TypeLibFunc(((short)(1)))]
        void FireOnExitModify();
        
        [DispId(11)]
        [TypeLibFunc(((short)(1)))]
        void FireOnInitDynamic();
        
        [DispId(12)]
        [TypeLibFunc(((short)(1)))]
        void FireOnExitDynamic();
        
        [DispId(13)]
        [TypeLibFunc(((short)(1)))]
        void FireOnAbortDynamic();
        
        [DispId(14)]
        [TypeLibFunc(((short)(1)))]
        void FireOn2DModify([In()] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        [DispId(15)]
        [TypeLibFunc(((short)(1)))]
        void FireOn3DModify([In()] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        [DispId(16)]
        [TypeLibFunc(((short)(1)))]
        void FireOnAddToParent([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [DispId(17)]
        [TypeLibFunc(((short)(1)))]
        void FireOnRemoveFromParent([In()] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [DispId(18)]
        [TypeLibFunc(((short)(1)))]
        void FireOnModifyAppearance();
        
        [DispId(200)]
        void Notify([In()] [MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pData);
    }
}
