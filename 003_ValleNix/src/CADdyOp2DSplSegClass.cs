/*
 * Declares the managed class for the CADdyOp2DSplSeg coclass, a COM object that besides the shared
 * element members also implements ICADdyOpCurve. The curve members split and trim the segment at
 * CADdy2DPosition values and measure against other ICADdyOpCurve objects. Intersections are read
 * in two steps: a count first, then one value per index. AddPosition and get_ControlPoint work on
 * the segment's positions by index or at one end. Every extern method carries
 * MethodCodeType.Runtime, so the runtime supplies its body. No using directive names
 * CADDYCOMPONENTLib or CADDYDATATYPESLib, so those types are written in full. The class holds no
 * fields, so every result comes from the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValleNix
{
	/// <summary>
	/// All class attributes sit on one line. The Guid is the CLSID for `new
	/// CADdyOp2DSplSegClass()`, which needs the server registered or throws a COMException.
	/// ClassInterfaceType.None means no class interface is generated. The event list ends with the
	/// double \0 that ComSourceInterfaces requires.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("54D2FA89-2BE6-11D4-AC8F-00105A4925FC"), ComSourceInterfaces("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
	public class CADdyOp2DSplSegClass : ICADdyOp2DSplSeg, CADdyOp2DSplSeg, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event
	{
		/// <summary>
		/// AtStart is an int rather than a bool, so callers pass a number; how nonzero values are
		/// read is decided by the COM object. The new position is passed as an interface pointer,
		/// and DispId(1) is its IDispatch id.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AddPosition([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPositionNew, [In] int AtStart);

		/// <summary>
		/// Despite its get_ prefix, this is a plain method with no SpecialName and no property, so
		/// C# calls get_ControlPoint(lIndex). No bound on lIndex is checked here, so an
		/// out-of-range index gets whatever HRESULT the COM object returns. DispId(5) is its
		/// dispatch id.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern CADDYDATATYPESLib.CADdy2DPosition get_ControlPoint([In] int lIndex);

		/// <summary>
		/// FRestricted hides GetWrapped from scripting clients, and the ULONG_PTR-aliased out value
		/// arrives as uint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);

		/// <summary>
		/// The copy is typed ICADdyObject; curve members such as Split need a cast, which performs
		/// a QueryInterface.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ICADdyObject Copy();

		/// <summary>
		/// Delete acts on the COM object only; this managed wrapper is not released by it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Delete();

		/// <summary>
		/// Here get_Value has no SpecialName, so it is an ordinary method. The VARIANT result
		/// becomes an object, with VT_R8 as double and VT_EMPTY as null.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object get_Value([In] [MarshalAs(UnmanagedType.BStr)] string sPropertyName);

		/// <summary>
		/// pvValue is packed into a VARIANT from its runtime type, so 1.5 travels as VT_R8.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_Value([In] [MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In] [MarshalAs(UnmanagedType.Struct)] object pvValue);

		/// <summary>
		/// Add takes ICADdyChild, which this segment also implements, so segments can be attached
		/// under one another.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);

		/// <summary>
		/// A managed sink is exposed through a callable wrapper, so it may be called back before
		/// ScanTree returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ScanTree([In] [MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ScanTreeCP();

		/// <summary>
		/// pIClass has ClassInfo's type, so one object's ClassInfo can be passed in directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ScanTreeKindOf([In] [MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [In] [MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ScanTreeKindOfCP([In] [MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);

		/// <summary>
		/// No managed state records whether dynamic mode is active, so the caller must keep
		/// InitDynamicMode, ExitDynamicMode and AbortDynamicMode in whatever order the COM object
		/// expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void InitDynamicMode();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ExitDynamicMode();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AbortDynamicMode();

		/// <summary>
		/// The transform is applied in the COM object. Afterwards, get_ControlPoint and Box2D have
		/// to be read again to see the new geometry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Modify([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void XXX([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

		/// <summary>
		/// YYY returns ICADdyOp2DElement, an interface this class also implements.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ICADdyOp2DElement YYY();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ZZZ();

		/// <summary>
		/// The modify-mode pair has no parameters, and the wrapper enforces no pairing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void InitModifyMode();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ExitModifyMode();

		/// <summary>
		/// Split takes one position and returns another ICADdyOpCurve. To treat the result as a
		/// segment, the caller casts it, which performs a QueryInterface on the returned object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ICADdyOpCurve Split([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);

		/// <summary>
		/// Trim takes two positions and returns nothing, so the trimmed extent is seen only by
		/// reading the segment back, for example through Box2D or get_ControlPoint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Trim([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition1, [In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition2);

		/// <summary>
		/// The argument is any ICADdyOpCurve, including another segment or this one, and the result
		/// comes back as a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double get_Distance([In] [MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pIOpCurve);

		/// <summary>
		/// Both the query and the answer are CADdy2DPosition interface pointers, so the returned
		/// position is a separate COM object rather than a managed value.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern CADDYDATATYPESLib.CADdy2DPosition get_ClosestToPosition([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);

		/// <summary>
		/// Returns an int count of intersections with pOther. That count is the only bound
		/// available for get_IthIntersection's iIdx, and this declaration does not say whether the
		/// index starts at 0 or 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_CountIntersections([In] [MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther);

		/// <summary>
		/// The result is a double, not a position, so one scalar comes back per call. Reading n
		/// intersections therefore takes n further COM calls after get_CountIntersections.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double get_IthIntersection([In] [MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther, [In] int iIdx);

		/// <summary>
		/// Each AddUserAtt call returns the new instance through its out parameter only after
		/// success; a failing HRESULT raises COMException and leaves the caller's variable
		/// unassigned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AddUserAttString([In] [MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [In] [MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AddUserAttReal([In] [MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AddUserAttFile([In] [MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);

		/// <summary>
		/// The value is matched as text even for attribute types created from a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveUserAttributeByValue([In] [MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [In] [MarshalAs(UnmanagedType.BStr)] string sValue);

		/// <summary>
		/// This removes by instance, so the caller needs a reference to it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveUserAttribute([In] [MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);

		/// <summary>
		/// Reset and every FireOn method below carry FRestricted, which hides them from scripting
		/// clients.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Reset();

		/// <summary>
		/// FireOnSplit takes the new object as ICADdyObject, the same type Copy returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnSplit([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnMerge([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnCopy([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnModify();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnDelete();

		/// <summary>
		/// The event argument keeps its __MIDL__ICADdyAttributeOwner0000 name and is passed as an
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnNotify([In] [MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnAddChild([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnRemoveChild([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnInitModify();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnExitModify();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnInitDynamic();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnExitDynamic();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnAbortDynamic();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOn2DModify([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

		/// <summary>
		/// FireOn3DModify is the only member here taking a CADdy3DTransform; Modify accepts only
		/// the 2D form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOn3DModify([In] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnAddToParent([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnRemoveFromParent([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FireOnModifyAppearance();

		/// <summary>
		/// pData is marshalled as IUnknown, so a managed object goes through a callable wrapper,
		/// and bstrEventName goes as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Notify([In] [MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In] [MarshalAs(UnmanagedType.IUnknown)] object pData);

		/// <summary>
		/// Each getter below is a separate COM call, so results are worth caching when read in
		/// loops.
		/// </summary>
		public virtual extern CADdyClass ClassInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern ICADdyParent Parent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Box2D is a CADdy2DBox read fresh from the COM object on every access, so after Trim or
		/// Modify a new read reflects the change.
		/// </summary>
		public virtual extern CADDYDATATYPESLib.CADdy2DBox Box2D { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern CADdyOpDisplayMode DisplayMode { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern CADdyOpDisplaySwitch DisplaySwitch { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Layer, like the other properties here, has only a getter.
		/// </summary>
		public virtual extern CADdyOpLayer Layer { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
