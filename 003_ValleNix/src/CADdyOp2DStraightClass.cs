/*
 * Lets .NET code create a COM class and call it as a two-dimensional straight drawing element.
 * Each member is an extern InternalCall stub with no managed body, so the runtime forwards each
 * call through the COM interface that declares it. Strings cross as BSTR, object arguments as
 * VARIANT and interface arguments as COM interface pointers. The class declares no fields, so all
 * of its data lives in the COM object, including parent links, attributes and layer. The event
 * interfaces in its base list let managed handlers subscribe to notifications the COM object
 * raises.
 */
namespace ValleNix
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Creating this class with new makes the runtime create the COM object registered under the Guid
  /// below, and FCanCreate marks it as creatable. ClassInterfaceType.None means no class interface
  /// is generated, so callers reach members through the listed interfaces. The ComSourceInterfaces
  /// string names two event source interfaces, each ended by a null character, with an extra null
  /// closing the list. The matching _Event interfaces let handlers be attached with += and
  /// connected to the object's events.
  /// </summary>
  [ComImport]
  [Guid("54D2FA77-2BE6-11D4-AC8F-00105A4925FC")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEvents\0\0")]
  public class CADdyOp2DStraightClass : ICADdyOp2DStraight, CADdyOp2DStraight, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ValleNix.ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event
  {
    /// <summary>
    /// FRestricted hides this from type-library browsers and scripting clients. The handle comes
    /// back through an out parameter typed uint and marked ULONG_PTR, so managed code sees it only
    /// as a plain number.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
    /// <summary>
    /// The copy is returned as an ICADdyObject pointer. Curve or element members can be called on
    /// it only after a cast, which performs QueryInterface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICADdyObject Copy();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Delete();
    /// <summary>
    /// get_Value and set_Value together form a property indexed by name, which C# can only show as
    /// two methods. The value crosses as a VARIANT, so the runtime type of the returned object
    /// depends on what the COM side holds under that name.
    /// </summary>
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern object get_Value([MarshalAs(UnmanagedType.BStr), In] string sPropertyName);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_Value([MarshalAs(UnmanagedType.BStr), In] string sPropertyName, [MarshalAs(UnmanagedType.Struct), In] object pvValue);
    /// <summary>
    /// Add and Remove take the child as an ICADdyChild interface pointer, and membership is kept by
    /// the COM object rather than by this wrapper.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);
    /// <summary>
    /// ScanTree and ScanTreeKindOf take a caller-supplied sink, while their CP counterparts take
    /// none. The _ICADdyScanTreeEvents source listed on the class is the other route by which the
    /// object can call back into managed code.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ScanTree([MarshalAs(UnmanagedType.Interface), In] ICADdyScanTreeEventSink pIScanTreeEventSink);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ScanTreeCP();
    /// <summary>
    /// Adds a CADdyClass argument, which is the same type that ClassInfo returns below.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ScanTreeKindOf([MarshalAs(UnmanagedType.Interface), In] ICADdyScanTreeEventSink pIScanTreeEventSink, [MarshalAs(UnmanagedType.Interface), In] CADdyClass pIClass);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ScanTreeKindOfCP([MarshalAs(UnmanagedType.Interface), In] CADdyClass pIClass);
    /// <summary>
    /// InitDynamicMode, ExitDynamicMode and AbortDynamicMode share their names with the restricted
    /// FireOnInitDynamic, FireOnExitDynamic and FireOnAbortDynamic further down.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InitDynamicMode();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ExitDynamicMode();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AbortDynamicMode();
    /// <summary>
    /// Takes a CADdy2DTransform, the same type that FireOn2DModify accepts.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Modify([MarshalAs(UnmanagedType.Interface), In] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void XXX([MarshalAs(UnmanagedType.Interface), In] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICADdyOp2DElement YYY();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ZZZ();
    /// <summary>
    /// InitModifyMode and ExitModifyMode share their names with FireOnInitModify and
    /// FireOnExitModify.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InitModifyMode();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ExitModifyMode();
    /// <summary>
    /// Takes a single position and returns a separate ICADdyOpCurve object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICADdyOpCurve Split([MarshalAs(UnmanagedType.Interface), In] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Trim([MarshalAs(UnmanagedType.Interface), In] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition1, [MarshalAs(UnmanagedType.Interface), In] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition2);
    /// <summary>
    /// get_Distance is a getter indexed by another curve, and it returns a plain double.
    /// </summary>
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern double get_Distance([MarshalAs(UnmanagedType.Interface), In] ICADdyOpCurve pIOpCurve);
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern CADDYDATATYPESLib.CADdy2DPosition get_ClosestToPosition([MarshalAs(UnmanagedType.Interface), In] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
    /// <summary>
    /// The count comes back as an int. get_IthIntersection takes the same kind of other curve plus
    /// iIdx and returns a double rather than a position object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern int get_CountIntersections([MarshalAs(UnmanagedType.Interface), In] ICADdyOpCurve pOther);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern double get_IthIntersection([MarshalAs(UnmanagedType.Interface), In] ICADdyOpCurve pOther, [In] int iIdx);
    /// <summary>
    /// Each AddUserAtt method returns the new instance through an out parameter, not as a return
    /// value. Keep that instance if it is to be passed to RemoveUserAttribute later.
    /// RemoveUserAttributeByValue instead takes a type and a string value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddUserAttString([MarshalAs(UnmanagedType.Interface), In] CADdyUserAttTypeString pIUserAttTypeString, [MarshalAs(UnmanagedType.BStr), In] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddUserAttReal([MarshalAs(UnmanagedType.Interface), In] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddUserAttFile([MarshalAs(UnmanagedType.Interface), In] CADdyUserAttTypeFile pIUserAttTypeFile, [MarshalAs(UnmanagedType.Interface), In] CADDYDATATYPESLib.CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveUserAttributeByValue([MarshalAs(UnmanagedType.Interface), In] ICADdyUserAttType pIUserAttType, [MarshalAs(UnmanagedType.BStr), In] string sValue);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveUserAttribute([MarshalAs(UnmanagedType.Interface), In] ICADdyOpUserAttInst pIOpUserAttInst);
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reset();
    /// <summary>
    /// Every FireOn method from here down carries FRestricted, which hides it from type-library
    /// browsers and scripting clients.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FireOnSplit([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pINewObject);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void FireOnMerge([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pIMergedObject);
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FireOnCopy([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pINewObject);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void FireOnModify();
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FireOnDelete();
    /// <summary>
    /// Takes a single CADdyAttributeEvent, while Notify below takes a name and an untyped payload.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FireOnNotify([MarshalAs(UnmanagedType.Interface), In] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void FireOnAddChild([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pIObject);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void FireOnRemoveChild([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pIObject);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void FireOnInitModify();
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FireOnExitModify();
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FireOnInitDynamic();
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FireOnExitDynamic();
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FireOnAbortDynamic();
    /// <summary>
    /// FireOn2DModify and FireOn3DModify differ only in taking a 2D or a 3D transform.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FireOn2DModify([MarshalAs(UnmanagedType.Interface), In] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FireOn3DModify([MarshalAs(UnmanagedType.Interface), In] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void FireOnAddToParent([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pIObject);
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FireOnRemoveFromParent([MarshalAs(UnmanagedType.Interface), In] ICADdyObject pIObject);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void FireOnModifyAppearance();
    /// <summary>
    /// pData is marshalled as IUnknown, so any COM-visible object can be passed. The event name
    /// crosses as a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Notify([MarshalAs(UnmanagedType.BStr), In] string bstrEventName, [MarshalAs(UnmanagedType.IUnknown), In] object pData);

      /// <summary>
      /// Each property has only a get accessor, so assigning to it does not compile. Each read
      /// calls into the COM object, because nothing is cached in managed code.
      /// </summary>
      public virtual extern CADdyClass ClassInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

      /// <summary>
      /// Returns ICADdyParent, the interface that declares Add and Remove.
      /// </summary>
      public virtual extern ICADdyParent Parent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

      public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [MethodImpl(MethodImplOptions.InternalCall)] get; }

      /// <summary>
      /// CADdy2DBox comes from CADDYDATATYPESLib, the same library that supplies the position and
      /// transform types used above.
      /// </summary>
      public virtual extern CADDYDATATYPESLib.CADdy2DBox Box2D { [MethodImpl(MethodImplOptions.InternalCall)] get; }

      public virtual extern CADdyOpDisplayMode DisplayMode { [MethodImpl(MethodImplOptions.InternalCall)] get; }

      public virtual extern CADdyOpDisplaySwitch DisplaySwitch { [MethodImpl(MethodImplOptions.InternalCall)] get; }

      /// <summary>
      /// Like the other properties, Layer returns a COM interface pointer that is fetched afresh on
      /// each read.
      /// </summary>
      public virtual extern CADdyOpLayer Layer { [MethodImpl(MethodImplOptions.InternalCall)] get; }
  }
}
