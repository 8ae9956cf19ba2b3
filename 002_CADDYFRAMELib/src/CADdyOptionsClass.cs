/*
 * Wraps an unmanaged options object that also implements the generic component and object
 * interfaces. Through them it can be copied, deleted, checked for its class, and read or written
 * by property name. All calls forward to COM.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADDYFRAMELib
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("8EEE4640-5765-48F7-B7FF-EC4EF1C5A06E")]
	public class CADdyOptionsClass : ICADdyOptions,CADdyOptions,CADDYCOMPONENTLib.ICADdyComponent,ValleNix.ICADdyObject
	{
		/// <summary>
		/// Restricted to hide it from scripting clients. The wrapped pointer comes back through an
		/// out parameter typed by the ULONG_PTR alias.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ValleNix.CADdyClass get_ClassInfo();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_IsKindOf([In, MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyClass pIClass);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ValleNix.ICADdyObject Copy();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		/// <summary>
		/// Property access is by name. get_Value returns a VARIANT as object and set_Value takes
		/// one, so the caller converts the result to the type it expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In, MarshalAs(UnmanagedType.Struct)] object pvValue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Id();

		/// <summary>
		/// ClassInfo is reachable both as the get_ClassInfo method and, after casting to the object
		/// interface, as this explicit property.
		/// </summary>
		extern ValleNix.CADdyClass ValleNix.ICADdyObject.ClassInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
