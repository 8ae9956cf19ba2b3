/*
 * Declares COM class wrappers for user-attribute text and instance collections, a physics manager,
 * class property descriptors and lists, sub-layer collections, and the Udo class, object and
 * property model. Every member is marked InternalCall with runtime code type, so the CLR forwards
 * each call to the COM object bound by the class's Guid and keeps no managed state. The
 * collections implement IEnumerable through a DispId -4 GetEnumerator, whose IEnumVARIANT
 * EnumeratorToEnumVariantMarshaler converts so foreach works. The Udo types connect through return
 * values: CADdyUdoClassesClass finds or creates a CADdyUdoClass, CreateUdoObject produces a
 * CADdyUdoObject, and CADdyUdoPropertiesClass adds and finds CADdyUdoProperty entries.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CADDYCOMPONENTLib;
using CADDYDATATYPESLib;

namespace ValleNix
{

    /// <summary>
    /// A collection of CADdyOp2DText items attached to a user attribute instance, supporting
    /// enumeration, Add and Remove.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("C59D62C7-B97B-11D4-AD3A-00105A4925FC")]
    public class CADdyOpUserAttInstTextsClass : ICADdyOpUserAttInstTexts, CADdyOpUserAttInstTexts, IEnumerable
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Add and Remove pass the text as an interface pointer with [In], so only the reference
        /// crosses to COM; the caller's variable is never replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] CADdyOp2DText pIOp2DText);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)] CADdyOp2DText pIOp2DText);
        /// <summary>
        /// Init carries DispId 100 and the restricted flag, as every Init member in this file does,
        /// which hides it from scripting clients. Here it takes the ICADdyOpUserAttInst the
        /// collection belongs to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(100)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);
    }

    /// <summary>
    /// Read-only collection of user attribute instances; this is the type behind OpUserAttInstances
    /// on the 3D Udo component.
    /// </summary>
    [ComImport, Guid("25E88E02-BA25-11D4-AD3C-00105A4925FC"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CADdyOpUserAttInstancesClass : ICADdyOpUserAttInstances, CADdyOpUserAttInstances, IEnumerable
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Integer indexer whose getter the runtime forwards to COM. lIndex is passed through
        /// unchanged, so whether counting starts at 0 or 1, and what an out-of-range value does,
        /// are settled by the COM object.
        /// </summary>
        public virtual extern ICADdyOpUserAttInst this[int lIndex] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Physics calculations exposed through value-returning out parameters rather than result
    /// objects.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("6D7FFE23-7A70-11D4-AD03-00105A4925FC"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CADdyPhysicsManagerClass : ICADdyPhysicsManager, CADdyPhysicsManager
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Calculate([In] double dAccuracy);
        /// <summary>
        /// Takes one density for the whole calculation along with the accuracy. Both values pass
        /// straight through as doubles, and the wrapper neither validates nor clamps them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void CalculateWithCommonDensity([In] double dAccuracy, [In] double dDensity);
        /// <summary>
        /// Three results come back through out parameters, so a C# caller writes
        /// PrincipalMoments(out var m1, out var m2, out var m3).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void PrincipalMoments(out double pMoment1, out double pMoment2, out double pMoment3);
        /// <summary>
        /// Each axis is returned as a CADdy3DUnitVector interface through an out parameter
        /// marshalled as an interface pointer, so three separate COM objects reach the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void PrincipalAxes([MarshalAs(UnmanagedType.Interface)] out CADdy3DUnitVector ppIAxis1, [MarshalAs(UnmanagedType.Interface)] out CADdy3DUnitVector ppIAxis2, [MarshalAs(UnmanagedType.Interface)] out CADdy3DUnitVector ppIAxis3);
        /// <summary>
        /// The six outputs cover a symmetric 3 by 3 matrix: the three diagonal terms and the three
        /// off-diagonal terms. The mirrored YX, ZX and ZY entries equal XY, XZ and YZ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void InertiaTensor(out double pXX, out double pYY, out double pZZ, out double pXY, out double pXZ, out double pYZ);
    }

    /// <summary>
    /// Enumerable property descriptors of a CADdyClass, with lookup by name.
    /// </summary>
    [ComImport, Guid("EE6A812F-0848-4148-B183-E2B762E800C2"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CADdyPropertiesClass : ICADdyProperties, CADdyProperties, IEnumerable
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Returns the match as a CADdyProperty interface; what comes back for an unknown name is
        /// decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdyProperty Find([In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// eStatic is a plain int rather than a typed enum, so the compiler accepts any integer
        /// value here; the class to describe comes first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(100)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass, [In] int eStatic);
    }

    /// <summary>
    /// Declares a single restricted Init, which sets a property's name, its tagCADDYPROPERTYTYPE
    /// type and its owning class in one call.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("EE6A812E-0848-4148-B183-E2B762E800C2")]
    public class CADdyPropertyClass : ICADdyProperty, CADdyProperty
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(100)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] tagCADDYPROPERTYTYPE eType, [In, MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
    }

    /// <summary>
    /// A mutable list of CADdyProperty entries, with Add, Remove and Clear as DispIds 2 to 4 and
    /// enumeration for foreach.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("64D2FC50-2BE6-11D4-AC8F-00105A4925FC")]
    public class CADdyPropertyListClass : ICADdyPropertyList, CADdyPropertyList, IEnumerable
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Add and Remove pass the property as an interface pointer; duplicate handling and removal
        /// of absent entries are up to the COM list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] CADdyProperty pIProperty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)] CADdyProperty pIProperty);
        /// <summary>
        /// Clear takes no arguments and empties the list in one COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// Enumerable collection of CADdyOpLayer sub-layers, with lookup by name.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("285C9373-A900-11D4-AD26-00105A4925FC")]
    public class CADdySubLayersClass : ICADdySubLayers, CADdySubLayers, IEnumerable
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Returns the sub-layer as a CADdyOpLayer, so AddSubLayer and DisplayMode from the layer
        /// wrapper are available on the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdyOpLayer Find([In, MarshalAs(UnmanagedType.BStr)] string sName);
    }

    /// <summary>
    /// A Udo class definition: it can be deleted, can create objects of itself, and exposes
    /// GetWrapped through ICADdyComponent.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F6EC2329-C46E-11D4-AD49-00105A4925FC"), ClassInterface(ClassInterfaceType.None)]
    public class CADdyUdoClassClass : ICADdyUdoClass, CADdyUdoClass, ICADdyComponent
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Delete();
        /// <summary>
        /// The return is marshalled as an interface pointer and arrives as a CADdyUdoObject, whose
        /// values are then read and written by property name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CADdyUdoObject CreateUdoObject();
        /// <summary>
        /// Hands back a raw ULONG_PTR-aliased integer instead of an interface, so no reference
        /// counting covers that value on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
    }

    /// <summary>
    /// The registry of Udo classes: enumerate, find by name, create, or create with a super class.
    /// </summary>
    [ComImport, Guid("5CB2C14A-C529-11D4-AD4B-00105A4925FC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CADdyUdoClassesClass : ICADdyUdoClasses, CADdyUdoClasses, IEnumerable
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern CADdyUdoClass Find([In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// Creates a root class from a name alone, while CreateUdoClassWithSuperClass also takes
        /// the parent class, passed first and followed by the name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CADdyUdoClass CreateUdoClass([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CADdyUdoClass CreateUdoClassWithSuperClass([In, MarshalAs(UnmanagedType.Interface)] CADdyUdoClass pIUdoSuperClass, [In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// The restricted Init takes only a super class, which distinguishes this collection
        /// instance from others by the class it starts from.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(100)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] CADdyUdoClass pISuperUdoClass);
    }

    /// <summary>
    /// A single Udo object with Copy, Delete and by-name value access.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F6EC232B-C46E-11D4-AD49-00105A4925FC")]
    public class CADdyUdoObjectClass : ICADdyUdoObject, CADdyUdoObject, ICADdyComponent
    {
        // Methods
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CADdyUdoObject Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Delete();
        /// <summary>
        /// get_UdoValue and set_UdoValue share DispId 6 because COM property get and put use one
        /// dispatch identifier and differ only in the invoke kind. SpecialName marks them as the
        /// accessors of one indexed property.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern object get_UdoValue([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName);
        /// <summary>
        /// pvValue is marshalled as a VARIANT, so the .NET type the caller passes picks the variant
        /// type; the COM object then checks it against the property's declared type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(6)]
        public virtual extern void set_UdoValue([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In, MarshalAs(UnmanagedType.Struct)] object pvValue);
        /// <summary>
        /// GetWrapped, from ICADdyComponent, is restricted and returns a raw ULONG_PTR-aliased
        /// integer.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
    }

    /// <summary>
    /// A mutable list of CADdyUdoObject entries, with Add, Remove and Clear as DispIds 2 to 4.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("54D2FA3A-2BE6-11D4-AC8F-00105A4925FC"), ClassInterface(ClassInterfaceType.None)]
    public class CADdyUdoObjectListClass : ICADdyUdoObjectList, CADdyUdoObjectList, IEnumerable
    {
        // Methods
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Add and Remove pass the object as an interface pointer; duplicate entries and removal of
        /// missing ones are handled by the COM list.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] CADdyUdoObject pIUdoObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)] CADdyUdoObject pIUdoObject);
        /// <summary>
        /// Clear empties the list in a single COM call with no arguments.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// Enumerable set of Udo objects belonging to one class; besides enumeration, it declares only
    /// the restricted Init.
    /// </summary>
    [ComImport, Guid("5CB2C145-C529-11D4-AD4B-00105A4925FC"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CADdyUdoObjectsClass : ICADdyUdoObjects, CADdyUdoObjects, IEnumerable
    {
        // Methods
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Init binds the collection to the CADdyUdoClass whose objects it lists.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] CADdyUdoClass pIUdoClass);
    }

    /// <summary>
    /// Property definitions of a Udo class, supporting enumeration, find by name, add and remove.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F6EC232A-C46E-11D4-AD49-00105A4925FC")]
    public class CADdyUdoPropertiesClass : ICADdyUdoProperties, CADdyUdoProperties, IEnumerable
    {
        // Methods
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdyUdoProperty Find([In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// Add creates a property from a name and a tagCADDYUDOPROPERTYTYPE and returns it, so the
        /// caller holds the new definition without a second Find.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdyUdoProperty Add([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] tagCADDYUDOPROPERTYTYPE eType);
        /// <summary>
        /// pIUdoProperty carries no [In] attribute, yet as a by-value interface pointer it is still
        /// marshalled inward only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] CADdyUdoProperty pIUdoProperty);
        /// <summary>
        /// As in CADdyPropertiesClass, eStatic is a plain int and the owning class comes first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] CADdyUdoClass pIUdoClass, [In] int eStatic);
    }
    
    /// <summary>
    /// A Udo property definition that declares only GetWrapped as a member of its own; it reaches
    /// callers as CADdyUdoProperty from Find and Add.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("54D2FA0B-2BE6-11D4-AC8F-00105A4925FC")]
    public class CADdyUdoPropertyClass : ICADdyUdoProperty, CADdyUdoProperty, ICADdyComponent
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
    }

}
