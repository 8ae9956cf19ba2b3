/*
 * Declares COM interop interfaces for a sub-layer collection and for Udo classes, objects, object
 * lists, property collections and events. Each [ComImport] interface binds by its Guid to a COM
 * interface, and with no InterfaceType attribute the runtime treats it as dual: early-bound calls
 * use vtable slots in declaration order, late-bound ones the DispIds. Reordering, inserting or
 * removing a member therefore shifts the slots after it. All but the event interface have a plain
 * CADdy-named interface deriving from them that adds nothing and is the type the members use in
 * their signatures.
 */
namespace ValleNix
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A collection of layers that can be enumerated and searched by name. The runtime asks the COM
    /// object for this interface by its Guid, so a different value makes the cast to it fail.
    /// </summary>
    [Guid("095BA1B2-7A7D-11D4-AD03-00105A4925FC")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface ICADdySubLayers : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM id of an enumerator. EnumeratorToEnumVariantMarshaler
        /// wraps the returned IEnumVARIANT as a .NET IEnumerator, which is what lets foreach walk
        /// the collection. The new keyword hides IEnumerable.GetEnumerator, and FRestricted marks
        /// the member restricted in the type library.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Takes the name as a BSTR and returns the match through CADdyOpLayer, which adds nothing
        /// to ICADdyOpLayer and its read-only DisplayMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        ValleNix.CADdyOpLayer Find([In()] [MarshalAs(UnmanagedType.BStr)] string sName);
    }
    
    /// <summary>
    /// Inherits every member of ICADdySubLayers and has no Guid or ComImport of its own; the other
    /// CADdy-named interfaces below follow the same pattern.
    /// </summary>
    public interface CADdySubLayers : ICADdySubLayers {
    }
    
    /// <summary>
    /// A Udo class with two members, Delete and CreateUdoObject, whose DispIds (4 and 10) are not
    /// consecutive and must match the host's as written.
    /// </summary>
    [Guid("F6EC2325-C46E-11D4-AD49-00105A4925FC")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface ICADdyUdoClass
    {
        /// <summary>
        /// No member in this file is marked PreserveSig, so a failing HRESULT from the host reaches
        /// the caller as an exception rather than as a return value.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// The result comes back through CADdyUdoObject, whose Copy, Delete and UdoValue accessors
        /// are declared further down.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        ValleNix.CADdyUdoObject CreateUdoObject();
    }
    
    public interface CADdyUdoClass : ICADdyUdoClass {
    }
    
    /// <summary>
    /// Collection of Udo classes: enumerable, searchable by name, and able to create classes with
    /// or without a super class.
    /// </summary>
    [Guid("07FD4D76-C525-11D4-AD4B-00105A4925FC")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface ICADdyUdoClasses : System.Collections.IEnumerable
    {
        /// <summary>
        /// Same enumerator pattern as the sub-layer collection: DispId -4 plus the enumerator
        /// marshaler.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Takes the class name as a BSTR and returns the match as a class interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        ValleNix.CADdyUdoClass Find([In()] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// Creates a class from a name alone; CreateUdoClassWithSuperClass is the variant that also
        /// takes a super class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3)]
        ValleNix.CADdyUdoClass CreateUdoClass([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Takes the super class first, as an interface pointer, and the new class's name second,
        /// as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4)]
        ValleNix.CADdyUdoClass CreateUdoClassWithSuperClass([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyUdoClass pIUdoSuperClass, [In()] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// Marked restricted and placed at DispId 100; it takes one class interface, named as a
        /// super class, and returns nothing.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        void Init([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyUdoClass pISuperUdoClass);
    }
    
    public interface CADdyUdoClasses : ICADdyUdoClasses {
    }
    
    /// <summary>
    /// Event interface of 26 pairs, 52 members in all, each DispId from 1 to 52 used once. In each
    /// pair an event method comes first and a parameterless method of the same name prefixed with
    /// Is follows, returning an int. No CADdy-named interface derives from this one.
    /// </summary>
    [Guid("239ED404-027F-11D5-90BD-0060974B166B")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface ICADdyUdoEvents
    {
        /// <summary>
        /// From here on, each event method takes pInst as an IDispatch pointer and returns nothing,
        /// unless noted below.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitInstant([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        /// <summary>
        /// Each Is method takes no argument and returns an int; its DispId is its event's plus one,
        /// except for IsCopyOwner and IsChangeContext.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsInitInstant();
        
        /// <summary>
        /// Takes a second IDispatch, pTrans3, after the instance; Modify and DynamicModify take a
        /// pTrans2 the same way.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Modify3([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pTrans3);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsModify3();
        
        /// <summary>
        /// Returns a BSTR, which the runtime hands back as a .NET string.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string pcFriendlyName([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IspcFriendlyName();
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ModifyOwner([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsModifyOwner();
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteOwner([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsDeleteOwner();
        
        /// <summary>
        /// DispId 41 departs from the pair numbering: the pattern would give 11, which IsCopyOwner
        /// below holds instead. Late-bound calls go by these ids, so each stays as written.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyOwner([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsCopyOwner();
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitOwner([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsSplitOwner();
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MergeOwner([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsMergeOwner();
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateOwner([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsCreateOwner();
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disassemble([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsDisassemble();
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Erase([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsErase();
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ModifyScale([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsModifyScale();
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Modify([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pTrans2);
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsModify();
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DynamicModify([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pTrans2);
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsDynamicModify();
        
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExitInstant([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsExitInstant();
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitDynamic([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsInitDynamic();
        
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExitDynamic([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsExitDynamic();
        
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AbortDynamic([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsAbortDynamic();
        
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ModifyUdo([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsModifyUdo();
        
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteUdo([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsDeleteUdo();
        
        /// <summary>
        /// DispId 40, with its Is method at 42, since 41 is taken by CopyOwner.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeContext([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsChangeContext();
        
        /// <summary>
        /// Returns an IDispatch pointer as object; pCopy and sBox2 have the same shape.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object pOpCopy([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IspOpCopy();
        
        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object pCopy([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IspCopy();
        
        /// <summary>
        /// Returns a double; dDistanceCurve has the same shape.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double dDistancePoint([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsdDistancePoint();
        
        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double dDistanceCurve([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsdDistanceCurve();
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object sBox2([In()] [MarshalAs(UnmanagedType.IDispatch)] object pInst);
        
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IssBox2();
    }
    
    /// <summary>
    /// A Udo object: copying, deletion, and property values read and written by property name as
    /// VARIANTs.
    /// </summary>
    [Guid("F6EC2327-C46E-11D4-AD49-00105A4925FC")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface ICADdyUdoObject
    {
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ValleNix.CADdyUdoObject Copy();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// Getter half of a named indexed property, which C# cannot declare, so getter and setter
        /// appear as get_ and set_ methods marked SpecialName and sharing DispId 6. The property
        /// name goes as a BSTR; the value comes back as a VARIANT, which the runtime turns into a
        /// boxed .NET value such as a double, an int or a string.
        /// </summary>
        [DispId(6)]
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_UdoValue([In()] [MarshalAs(UnmanagedType.BStr)] string sPropertyName);
        
        /// <summary>
        /// Setter half, also DispId 6: the value is turned into a VARIANT by its .NET type, so an
        /// int goes as VT_I4, a double as VT_R8 and null as VT_EMPTY.
        /// </summary>
        [DispId(6)]
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_UdoValue([In()] [MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In()] [MarshalAs(UnmanagedType.Struct)] object pvValue);
    }
    
    public interface CADdyUdoObject : ICADdyUdoObject {
    }
    
    /// <summary>
    /// An enumerable list of Udo objects that can be added to, removed from and cleared.
    /// </summary>
    [Guid("54D2FC4E-2BE6-11D4-AC8F-00105A4925FC")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface ICADdyUdoObjectList : System.Collections.IEnumerable
    {
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add and Remove take the object as an interface pointer; Clear takes nothing and returns
        /// nothing.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyUdoObject pIUdoObject);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyUdoObject pIUdoObject);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }
    
    public interface CADdyUdoObjectList : ICADdyUdoObjectList {
    }
    
    /// <summary>
    /// An enumerable set of Udo objects with a restricted Init taking a class.
    /// </summary>
    [Guid("07FD4D7A-C525-11D4-AD4B-00105A4925FC")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface ICADdyUdoObjects : System.Collections.IEnumerable
    {
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        void Init([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyUdoClass pIUdoClass);
    }
    
    public interface CADdyUdoObjects : ICADdyUdoObjects {
    }
    
    /// <summary>
    /// Enumerable property definitions with lookup by name, creation with a type, removal, and a
    /// restricted Init.
    /// </summary>
    [Guid("F6EC2326-C46E-11D4-AD49-00105A4925FC")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface ICADdyUdoProperties : System.Collections.IEnumerable
    {
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        ValleNix.CADdyUdoProperty Find([In()] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// The type is a tagCADDYUDOPROPERTYTYPE value, passed as its underlying integer; the new
        /// property comes back as CADdyUdoProperty, which adds no members to ICADdyUdoProperty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3)]
        ValleNix.CADdyUdoProperty Add([In()] [MarshalAs(UnmanagedType.BStr)] string sName, [In()] ValleNix.tagCADDYUDOPROPERTYTYPE eType);
        
        /// <summary>
        /// Takes a property interface, such as one that Find or Add returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Remove([MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyUdoProperty pIUdoProperty);
        
        /// <summary>
        /// Restricted and at DispId 100, like the other Init methods; besides the class it takes
        /// eStatic as a plain int.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        void Init([In()] [MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyUdoClass pIUdoClass, [In()] int eStatic);
    }
    
    public interface CADdyUdoProperties : ICADdyUdoProperties {
    }
}
