/*
 * Wraps the unmanaged frame manager, which hands out actions, filters, messages and sub-managers;
 * every member forwards straight to COM. Actions come from CreateAction, CreateActionCP or the
 * filter methods, and some of these take a sink for event callbacks. Selection and
 * point-definition filters come from the Use methods, and messages are reached by pool name and
 * key. The read-only properties return the other managers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADDYFRAMELib
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("D330F3DF-0F91-11D4-AC6E-00105A4925FC")]
	public class CADdyFrameManagerClass : ICADdyFrameManager,CADdyFrameManager
	{
		/// <summary>
		/// ExecuteCommand and SendCommand take the same string but have separate dispatch ids, so
		/// they reach different entries on the server.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void ExecuteCommand([MarshalAs(UnmanagedType.BStr)] string pcCommand);
		/// <summary>
		/// The sink argument is passed as an interface pointer. CreateActionCP below takes the same
		/// command and data integers without a sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(3)]
		public virtual extern ICADdyAction CreateAction([In] int lCommand, [In] int lData, [In, MarshalAs(UnmanagedType.Interface)] ICADdyActionEventSink pICADdyActionEventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(4)]
		public virtual extern ICADdyAction CreateActionCP([In] int lCommand, [In] int lData);
		/// <summary>
		/// The filter variants mirror CreateAction and CreateActionCP but take no command or data.
		/// DeleteActionFilter takes no argument, so it cannot name which filter to drop.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(6)]
		public virtual extern ICADdyAction CreateActionFilter([In, MarshalAs(UnmanagedType.Interface)] ICADdyActionEventSink pICADdyActionEventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(7)]
		public virtual extern ICADdyAction CreateActionFilterCP();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void DeleteActionFilter();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(9)]
		public virtual extern CADdyPointDefFilter UsePointDefFilter(tagFLTPOINTDEFFLAG eFltPointDefFlag);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(10)]
		public virtual extern CADdySelectionFilter UseSelectionFilter(tagFLTSELECTIONFLAG eFltSelectionFlag, tagFLTSELECTIONFLAG2 eFltSelectionFlag2);
		/// <summary>
		/// Messages are addressed by pool name plus key. CreateMessage also takes a text, and
		/// GetMessage looks up a BSTR by the same pair; the pool-wide calls take only the pool
		/// name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(13)]
		public virtual extern CADdyMessage CreateMessage([In, MarshalAs(UnmanagedType.BStr)] string sPoolName, [In, MarshalAs(UnmanagedType.BStr)] string sMessageKey, [In, MarshalAs(UnmanagedType.BStr)] string sMessageText);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(14)]
		public virtual extern string GetMessage([In, MarshalAs(UnmanagedType.BStr)] string sPoolName, [In, MarshalAs(UnmanagedType.BStr)] string sMessageKey);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void ReplaceMessagesInPool([In, MarshalAs(UnmanagedType.BStr)] string sPoolName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern void SendCommand([In, MarshalAs(UnmanagedType.BStr)] string pcCommand);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern void SaveMessagesOfPool([In, MarshalAs(UnmanagedType.BStr)] string sPoolName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(21)]
		public virtual extern ICADdyAction UseActionFilter([In, MarshalAs(UnmanagedType.BStr)] string ProgId);
		/// <summary>
		/// Takes the same two flag enums as UseSelectionFilter, plus a class list interface as the
		/// third argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(23)]
		public virtual extern CADdySelectionFilter UseSelectionFilterWithTypes([In] tagFLTSELECTIONFLAG eFltSelectionFlag, [In] tagFLTSELECTIONFLAG2 eFltSelectionFlag2, [In, MarshalAs(UnmanagedType.Interface)] ValleNix.CADdyClassList __MIDL__ICADdyFrameManager0000);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(24)]
		public virtual extern string ScanCmdLine([In] int lData, [In] int lIdx);

		/// <summary>
		/// Each getter calls into the server on every read and returns a runtime callable wrapper,
		/// so holding the returned reference avoids repeating the call.
		/// </summary>
		public virtual extern CADdyCommandPool RootCommandPool { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern CADdyOptionsPools OptionsPools { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern CADdyTargetManager TargetManager { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern CADdyUndoRedoManager UndoRedoManager { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern CADdyGraficRefreshManager GraficRefreshManager { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern CADdyGlobalSelectionList GlobalSelectionList { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern CADdyPrompt Prompt { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
