/*
 * Declares a managed proxy for a COM coclass, with no managed logic of its own. Because the class
 * is marked ComImport with a fixed Guid, constructing it asks COM to create that coclass. Each
 * extern InternalCall member has no managed body, and the runtime forwards it to the matching
 * method on the underlying object. ClassInterfaceType.None means no class interface is generated,
 * so callers reach the object through the interfaces the class lists. The ComSourceInterfaces
 * string names two event source interfaces, separated by null characters and ended by a double
 * null.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace ValleNix
{
    // CLASS : CADdyOp2DSketchboard
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ValleNix._ICADdyAttributeEvents\0ValleNix._ICADdyScanTreeEvents\0\0")]
    [Guid("54D2FADA-2BE6-11D4-AC8F-00105A4925FC")]
    [ComImport]
    public class CADdyOp2DSketchboardClass : ICADdyOp2DSketchboard, CADdyOp2DSketchboard, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyParent, ICADdyChild, ICADdyOpObject, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event
    {

        // METHODS
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        
        /// <summary>
        /// Returns the copy typed as the general ICADdyObject interface rather than as this class,
        /// so a caller must cast it to reach sketchboard-specific members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        virtual public extern ICADdyObject Copy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        virtual public extern void Delete();
        
        /// <summary>
        /// SpecialName marks this as a property getter keyed by name. The name goes across as a
        /// BSTR, and the result comes back as a VARIANT unpacked into an object, so the caller must
        /// check its runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        virtual public extern object get_Value([In][MarshalAs(UnmanagedType.BStr)] string sPropertyName);
        
        /// <summary>
        /// The setter pairs with get_Value on the same property name. The object argument is packed
        /// into a VARIANT, so only values that convert to a VARIANT can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        virtual public extern void set_Value([In][MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In][MarshalAs(UnmanagedType.Struct)] object pvValue);
        
        /// <summary>
        /// Adds a child through the ICADdyChild interface; the parameter keeps its generated IDL
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        virtual public extern void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);
        
        /// <summary>
        /// Counterpart of Add and takes the same ICADdyChild interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        virtual public extern void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);
        
        /// <summary>
        /// Walks the tree and reports to the sink the caller passes in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        virtual public extern void ScanTree([In][MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);
        
        /// <summary>
        /// The same walk as ScanTree but with no sink parameter, so nothing comes back to the
        /// caller through an argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        virtual public extern void ScanTreeCP();
        
        /// <summary>
        /// Like ScanTree, but the extra CADdyClass argument sets which kind of object the walk
        /// targets.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        virtual public extern void ScanTreeKindOf([In][MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [In][MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        
        /// <summary>
        /// Sink-free variant of ScanTreeKindOf, matching how ScanTreeCP relates to ScanTree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        virtual public extern void ScanTreeKindOfCP([In][MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        
        /// <summary>
        /// The attribute type comes in, and the newly made instance comes back through the out
        /// parameter, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        virtual public extern void AddUserAttString([In][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [In][MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);
        
        /// <summary>
        /// Same pattern as AddUserAttString, with the value passed as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        virtual public extern void AddUserAttReal([In][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);
        
        /// <summary>
        /// Same pattern again; here the value is a file-name object passed as an interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        virtual public extern void AddUserAttFile([In][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);
        
        /// <summary>
        /// Selects the attribute to remove by its type and a value given as a string, even for
        /// types whose values are not strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        virtual public extern void RemoveUserAttributeByValue([In][MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [In][MarshalAs(UnmanagedType.BStr)] string sValue);
        
        /// <summary>
        /// Removes one specific instance, such as the one handed back by an AddUserAtt method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        virtual public extern void RemoveUserAttribute([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);
        
        /// <summary>
        /// FRestricted flags this and the Fire members below as not meant for macro or scripting
        /// callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void Reset();
        
        /// <summary>
        /// Takes the object produced by the split.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnSplit([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnMerge([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnCopy([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnModify();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnDelete();
        
        /// <summary>
        /// The event object is passed through; the parameter name comes from IDL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnNotify([In][MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnAddChild([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnRemoveChild([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnInitModify();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnExitModify();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnInitDynamic();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnExitDynamic();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnAbortDynamic();
        
        /// <summary>
        /// The 2D transform object is forwarded as an interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOn2DModify([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        /// <summary>
        /// The 3D counterpart of FireOn2DModify.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOn3DModify([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnAddToParent([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnRemoveFromParent([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        virtual public extern void FireOnModifyAppearance();
        
        /// <summary>
        /// The event is named by a BSTR, and its payload is passed as a bare IUnknown, so the
        /// receiver must query it for a usable interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        virtual public extern void Notify([In][MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In][MarshalAs(UnmanagedType.IUnknown)] object pData);

        /// <summary>
        /// Read-only: only a getter is declared, and it forwards to the object.
        /// </summary>
        public virtual extern CADdyClass ClassInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returned as the ICADdyParent interface.
        /// </summary>
        public virtual extern ICADdyParent Parent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Gives access to the instances created by the AddUserAtt methods.
        /// </summary>
        public virtual extern CADdyOpUserAttInstances OpUserAttInstances { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Typed as int rather than bool, so the declaration applies no boolean conversion and
        /// callers interpret the value themselves.
        /// </summary>
        public virtual extern int IsVisible { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Also int-typed, like IsVisible.
        /// </summary>
        public virtual extern int IsPickable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
