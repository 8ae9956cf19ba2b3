/*
 * Wraps the unmanaged graphics refresh manager, and every call forwards to COM. Nothing is tracked
 * here, so no pairing is checked on the managed side: not StartGraficRefresh with
 * StopGraficRefresh, not InitDynamicMode with ExitDynamicMode or AbortDynamicMode, and not
 * additions with removals.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADDYFRAMELib
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("496B6C05-F12C-11D4-90AC-0060974B166B")]
	public class CADdyGraficRefreshManagerClass : ICADdyGraficRefreshManager, CADdyGraficRefreshManager
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void StartGraficRefresh();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void StopGraficRefresh();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void InitDynamicMode([In, MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyParent pICADdyParent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void ExitDynamicMode();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void AbortDynamicMode();
		/// <summary>
		/// Add and remove take the same parent and object pair, so undoing an addition needs both
		/// references kept.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void AddTemporaryGrafic([In, MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyParent pIParent, [In, MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyObject pIObject);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void RemoveTemporaryGrafic([In, MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyParent pIParent, [In, MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyObject pIObject);
	}
}
