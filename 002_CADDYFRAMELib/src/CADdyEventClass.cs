/*
 * Wraps an unmanaged COM event object for managed callers. Every member is extern, so the runtime
 * forwards each call to the coclass named by the Guid attribute and no C# body runs. One object
 * implements many event interfaces. The ChgTo methods push event data of one kind into it: a
 * command, 2D or 3D positions, a selection, values, a generic action or sketchboards. The
 * explicitly implemented properties read positions back through the matching interface, and no
 * managed state is kept.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADDYFRAMELib
{
	/// <summary>
	/// ClassInterfaceType.None stops the runtime from generating a class interface, so members are
	/// reached only through the listed interfaces. ComImport marks this as a wrapper for an
	/// existing COM class, and FCanCreate lets it be created with new.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("54D2F6D2-2BE6-11D4-AC8F-00105A4925FC")]
	public class CADdyEventClass : ICADdyEvent,CADdyEvent,ICADdyActionEvent,ICADdyGenericEvent,ICADdyCommandEvent,ICADdyBreakEvent,ICADdyValueEvent,ICADdySelectionEvent,ICADdyPoint2DEvent,ICADdyDynamic2DEvent,ICADdyPoint3DEvent,ICADdyDynamic3DEvent,ICADdySketchBoardChangeEvent,ICADdyCondition2DEvent
	{
		/// <summary>
		/// Each DispId is the number that late-bound IDispatch callers use to reach the method, so
		/// it must match the server's type library.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void ChgToBreak();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void ChgToCommand([In, MarshalAs(UnmanagedType.Interface)] CADdyCommand pICommand);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void ChgToDynamic2D([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void ChgToPoint2D([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void ChgToDynamic3D([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DPosition pI3DPosition);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void ChgToPoint3D([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DPosition pI3DPosition);
		/// <summary>
		/// The selection environment is marshaled as IDispatch, so the object passed must support
		/// late binding. The int flag crosses as a plain 32-bit integer with no bool conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void ChgToSelection([In, MarshalAs(UnmanagedType.IDispatch)] object pOpSelectionEnv, [In] int bGSL, [In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void ChgToCondition2D([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition, [In, MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyOpCurve pOp2DCurveSeg, tagCONDITION2TYPE lCnd2Type);
		/// <summary>
		/// COM has no overloading, so the value kinds get distinct names. S takes two strings, L
		/// takes a string and a 32-bit integer, and D takes a string and a double; each string is
		/// sent as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void ChgToValueS([In, MarshalAs(UnmanagedType.BStr)] string sValue1, [In, MarshalAs(UnmanagedType.BStr)] string sValue2);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void ChgToValueL([In, MarshalAs(UnmanagedType.BStr)] string sValue, [In] int lValue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void ChgToValueD([In, MarshalAs(UnmanagedType.BStr)] string sValue, [In] double dValue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void ChgToGeneric([In, MarshalAs(UnmanagedType.Interface)] ICADdyAction pCadAction, [In] int lValue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void ChgToSketchBoardChange([In, MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyOp2DSketchboard pI2DSketchBoard1, [In, MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyOp2DSketchboard pI2DSketchBoard2);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Execute([In, MarshalAs(UnmanagedType.Interface)] ICADdyAction pIAction);
		/// <summary>
		/// The result is typed only as IUnknown, so the caller casts it to the interface it needs.
		/// The cast triggers QueryInterface and throws InvalidCastException if the object lacks
		/// that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object GetEntities([In, MarshalAs(UnmanagedType.Interface)] ValleNix.ICADdyOpObject pISolid);
		/// <summary>
		/// Position2D appears on two interfaces, so each copy is a separate explicit
		/// implementation. A caller picks one by casting, for example
		/// ((ICADdyPoint2DEvent)ev).Position2D, and neither is visible on a plain class reference.
		/// </summary>
		extern CADDYDATATYPESLib.CADdy2DPosition ICADdyPoint2DEvent.Position2D
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern CADDYDATATYPESLib.CADdy2DPosition ICADdyDynamic2DEvent.Position2D
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// X, Y and PointDefinition are likewise declared separately for each event interface that
		/// has them, so each interface cast reaches its own getter.
		/// </summary>
		extern double ICADdyDynamic2DEvent.XPosition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern double ICADdyDynamic2DEvent.YPosition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern CADdyPointDefinition ICADdyDynamic2DEvent.PointDefinition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern CADDYDATATYPESLib.CADdy3DPosition ICADdyPoint3DEvent.Position3D
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern double ICADdyPoint3DEvent.XPosition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern double ICADdyPoint3DEvent.YPosition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern CADdyPointDefinition ICADdyPoint3DEvent.PointDefinition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern CADDYDATATYPESLib.CADdy3DPosition ICADdyDynamic3DEvent.Position3D
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern double ICADdyDynamic3DEvent.XPosition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern double ICADdyDynamic3DEvent.YPosition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern double ICADdyDynamic3DEvent.ZPosition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern CADdyPointDefinition ICADdyDynamic3DEvent.PointDefinition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Value is public rather than explicit, so it is the only property here that can be read
		/// without casting to an interface. It has no setter.
		/// </summary>
		public virtual extern string Value { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
