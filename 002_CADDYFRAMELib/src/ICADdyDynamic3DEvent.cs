/*
 * Describes a 3D dynamic event as read-only data: a position object from CADDYDATATYPESLib, X, Y
 * and Z as doubles, and a point definition. ICADdyActionEventSink.ActionDynamic3D receives this
 * interface. Its ids match the 2D event up to YPosition and then shift by one.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADDYFRAMELib
{

	/// <summary>
	/// Interface ICADdyDynamic3DEvent wrapper class
	/// </summary>
	[ComImport]
	[Guid("54D2F470-2BE6-11D4-AC8F-00105A4925FC")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ICADdyDynamic3DEvent
	{
		/// <summary>
		/// DISPID: 1
		/// </summary>
		[DispId(1)]
		CADDYDATATYPESLib.CADdy3DPosition Position3D
		{
			// The accessor repeats dispatch id 1 and marshals the position as a COM interface
			// pointer.
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// DISPID: 2
		/// </summary>
		[DispId(2)]
		double XPosition
		{
			// The X coordinate comes back as a double at dispatch id 2, the same id it has in the
			// 2D event.
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// DISPID: 3
		/// </summary>
		[DispId(3)]
		double YPosition
		{
			// The Y coordinate comes back as a double at dispatch id 3.
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// DISPID: 4
		/// </summary>
		[DispId(4)]
		double ZPosition
		{
			// The Z coordinate takes dispatch id 4, which in the 2D event belongs to
			// PointDefinition.
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// DISPID: 5
		/// </summary>
		[DispId(5)]
		CADdyPointDefinition PointDefinition
		{
			// The point definition is at dispatch id 5, so late-bound code cannot reuse the 2D
			// event's id 4 for it.
			[DispId(5)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

	}
}
