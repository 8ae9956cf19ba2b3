/*
 * Declares the COM interface that attaches user attributes to an object and removes them. Each Add
 * method takes an attribute type and a value, then returns the new instance through an out
 * parameter. The two Remove methods drop an attribute either by type and string value or by
 * instance. OpUserAttInstances exposes the attached instances.
 */
namespace ValleNix
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid("C59D62C5-B97B-11D4-AD3A-00105A4925FC")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ICADdyUserAttributes
	{
        /// <summary>
        /// The out parameter has no In attribute, so it is marshaled back to the caller only.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddUserAttString([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddUserAttReal([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddUserAttFile([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);
        /// <summary>
        /// Takes the general ICADdyUserAttType rather than one typed variant, and matches by a
        /// string value.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveUserAttributeByValue([In, MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [In, MarshalAs(UnmanagedType.BStr)] string sValue);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveUserAttribute([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);
		
		/// <summary>
		/// This property has no DispId. Because it is declared last, its getter occupies the vtable
		/// slot after RemoveUserAttribute, and moving it would misroute early-bound calls.
		/// </summary>
		CADdyOpUserAttInstances OpUserAttInstances { get; }
	}
}
