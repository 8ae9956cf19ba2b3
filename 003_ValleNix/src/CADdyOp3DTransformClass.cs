/*
 * Declares a managed proxy for a COM class. Every method and property is extern with MethodImpl
 * InternalCall, so the runtime forwards each call to the COM object and no logic runs in C#. One
 * coclass joins many interfaces: object, parent, child, operation, 3D element, user attributes and
 * attribute owner. It also exposes two event source interfaces that managed handlers can subscribe
 * to. Values cross the boundary as COM types: strings as BSTR, property values as VARIANT, objects
 * as interface pointers. Nothing here checks call order or arguments, and a failed HRESULT from
 * the COM object reaches the caller as an exception.
 */
namespace ValleNix 
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// The Guid is the CLSID, and FCanCreate allows instances, so `new CADdyOp3DTransformClass()`
	/// creates the COM object from that CLSID. ClassInterfaceType.None means no class interface is
	/// built, so callers work through the listed interfaces. ComSourceInterfaces separates the two
	/// event interface names with \0 and ends the list with a double \0. The first name is the
	/// default source.
	/// </summary>
	[ComImport, Guid("6257EF66-980C-11D7-99D1-00105A492792"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEvents\0\0")]
	public class CADdyOp3DTransformClass : ICADdyOp3DTransform, CADdyOp3DTransform, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp3DElement, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event {
		/// <summary>
		/// FRestricted hides this from scripting clients. The value comes back through the out
		/// parameter as a uint, not as an interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);


		/// <summary>
		/// The result arrives as an ICADdyObject interface pointer, so callers cast it to reach the
		/// other interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ICADdyObject Copy();


		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Delete();


		/// <summary>
		/// The property is named by a BSTR, and the value comes back as a VARIANT boxed into
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName);
		/// <summary>
		/// pvValue is marshaled as a VARIANT, so the boxed type picks the VARIANT type: a double
		/// goes as VT_R8 and an int as VT_I4.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In, MarshalAs(UnmanagedType.Struct)] object pvValue);


		/// <summary>
		/// Takes the child as an ICADdyChild interface pointer, so the argument must implement that
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);


		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);


		/// <summary>
		/// Walks the tree and reports to the sink passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ScanTree([In, MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);


		/// <summary>
		/// Unlike ScanTree, this takes no sink argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ScanTreeCP();


		/// <summary>
		/// Same as ScanTree, with pIClass added as a class argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ScanTreeKindOf([In, MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [In, MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);


		/// <summary>
		/// Same as ScanTreeKindOf, with no sink argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ScanTreeKindOfCP([In, MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);


		/// <summary>
		/// Init, Exit and Abort for dynamic mode are three separate calls, and the managed side
		/// tracks no mode state between them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InitDynamicMode();


		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ExitDynamicMode();


		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AbortDynamicMode();


		/// <summary>
		/// The transform is passed as a CADDYDATATYPESLib interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Modify([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);


		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void XXX([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);


		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ICADdyOp3DElement YYY();


		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ZZZ();


		/// <summary>
		/// Like the dynamic mode calls, the managed side does not enforce pairing with
		/// ExitModifyMode.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InitModifyMode();


		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ExitModifyMode();


		/// <summary>
		/// The new instance is returned through the out parameter. It is assigned only when the
		/// call succeeds, since a failure throws first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AddUserAttString([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);


		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AddUserAttReal([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);


		/// <summary>
		/// The file name is passed as a CADdyFileName interface, not as a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AddUserAttFile([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);


		/// <summary>
		/// Removes by attribute type and a BSTR value. RemoveUserAttribute below takes the instance
		/// itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RemoveUserAttributeByValue([In, MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [In, MarshalAs(UnmanagedType.BStr)] string sValue);


		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RemoveUserAttribute([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);


		/// <summary>
		/// Like the FireOn methods that follow, this carries FRestricted and is hidden from
		/// scripting clients.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void Reset();


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnSplit([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnMerge([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnCopy([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnModify();


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnDelete();


		/// <summary>
		/// The MIDL-generated parameter name gives no hint of meaning. The argument is a
		/// CADdyAttributeEvent interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnNotify([In, MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnAddChild([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnRemoveChild([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnInitModify();


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnExitModify();


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnInitDynamic();


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnExitDynamic();


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnAbortDynamic();


		/// <summary>
		/// The 2D variant takes a CADdy2DTransform. FireOn3DModify below takes the 3D one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOn2DModify([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOn3DModify([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnAddToParent([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnRemoveFromParent([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);


		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void FireOnModifyAppearance();


		/// <summary>
		/// pData is marshaled as IUnknown, so it must be a COM-visible object or null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Notify([In, MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In] [MarshalAs(UnmanagedType.IUnknown)] object pData);

		/// <summary>
		/// This property and the two below have a getter only, so they are read-only from managed
		/// code.
		/// </summary>
		public virtual extern CADdyClass ClassInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern ICADdyParent Parent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}

}
