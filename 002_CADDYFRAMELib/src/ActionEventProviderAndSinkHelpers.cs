/*
 * Bridges COM connection-point notifications from the CAD automation object to .NET delegates. The
 * event provider wraps the source object's IConnectionPointContainer and finds one connection
 * point lazily, on the first add_ call. Each handler added gets its own action sink helper, which
 * is advised on that point and kept, with its cookie, in one shared list. The COM source then
 * calls methods on every advised helper, and each helper forwards only to the single delegate slot
 * it was given. Removing a handler unadvises one matching helper; when that helper was the last
 * one, the provider releases the connection point and resets itself, so a later add starts over.
 * The undo/redo sink helper uses the same one-slot-per-notification forwarding for void
 * notifications.
 */
#pragma warning disable 1591

namespace CADDYFRAMELib
{
	/// <summary>
	/// Object handed to IConnectionPoint.Advise as the COM event sink; no class interface is
	/// generated, so COM sees it only through _ICADdyActionEvents. Each instance is created by one
	/// add_ method of the provider and gets exactly one non-null delegate field. A single source
	/// notification therefore reaches every advised helper, but only the helper whose slot matches
	/// acts on it.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _ICADdyActionEvents_SinkHelper : _ICADdyActionEvents
	{
		/// <summary>
		/// Delegate slots, one per notification. The provider sets at most one of them per helper
		/// and the rest stay null; they are public fields, so the provider writes them directly
		/// after Advise succeeds.
		/// </summary>
		public _ICADdyActionEvents_ActionDestroyEventHandler m_ActionDestroyDelegate;
		public _ICADdyActionEvents_ActionBreakEventHandler m_ActionBreakDelegate;
		public _ICADdyActionEvents_ActionCommandEventHandler m_ActionCommandDelegate;
		public _ICADdyActionEvents_ActionDynamic2DEventHandler m_ActionDynamic2DDelegate;
		public _ICADdyActionEvents_ActionDynamic3DEventHandler m_ActionDynamic3DDelegate;
		public _ICADdyActionEvents_ActionGenericEventHandler m_ActionGenericDelegate;
		public _ICADdyActionEvents_ActionPoint2DEventHandler m_ActionPoint2DDelegate;
		public _ICADdyActionEvents_ActionPoint3DEventHandler m_ActionPoint3DDelegate;
		public _ICADdyActionEvents_ActionSelectionEventHandler m_ActionSelectionDelegate;
		public _ICADdyActionEvents_ActionValueEventHandler m_ActionValueDelegate;
		public _ICADdyActionEvents_ActionSketchBoardChangeEventHandler m_ActionSketchBoardChangeDelegate;
		public _ICADdyActionEvents_ActionCondition2DEventHandler m_ActionCondition2DDelegate;
		/// <summary>
		/// Cookie that Advise returned for this helper. The remove_ methods pass it back to
		/// Unadvise, so it must be the value the connection point issued for this exact instance.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Forwards the destroy notification, which carries no argument, and passes the handler's
		/// int result back to the COM caller.
		/// </summary>
		public int ActionDestroy()
		{
			if (m_ActionDestroyDelegate != null)
			{
				return m_ActionDestroyDelegate();
			}
			// Helpers created for other events take this path, so for any one notification most
			// advised helpers report 0.
			return 0;
		}
		/// <summary>
		/// Passes the event object through to the handler unchanged, on whatever thread the COM
		/// call arrives on.
		/// </summary>
		public int ActionBreak(ICADdyBreakEvent pICADdyBreakEvent)
		{
			if (m_ActionBreakDelegate != null)
			{
				return m_ActionBreakDelegate(pICADdyBreakEvent);
			}
			return 0;
		}
		public int ActionCommand(ICADdyCommandEvent pICADdyCommandEvent)
		{
			if (m_ActionCommandDelegate != null)
			{
				return m_ActionCommandDelegate(pICADdyCommandEvent);
			}
			return 0;
		}
		/// <summary>
		/// The 2D and 3D dynamic notifications are separate COM methods, so a handler registered
		/// for one never sees the other.
		/// </summary>
		public int ActionDynamic2D(ICADdyDynamic2DEvent pICADdyDynamic2DEvent)
		{
			if (m_ActionDynamic2DDelegate != null)
			{
				return m_ActionDynamic2DDelegate(pICADdyDynamic2DEvent);
			}
			return 0;
		}
		public int ActionDynamic3D(ICADdyDynamic3DEvent pICADdyDynamic3DEvent)
		{
			if (m_ActionDynamic3DDelegate != null)
			{
				return m_ActionDynamic3DDelegate(pICADdyDynamic3DEvent);
			}
			return 0;
		}
		public int ActionGeneric(ICADdyGenericEvent pICADdyGenericEvent)
		{
			if (m_ActionGenericDelegate != null)
			{
				return m_ActionGenericDelegate(pICADdyGenericEvent);
			}
			return 0;
		}
		/// <summary>
		/// Point notifications are split the same way: the 2D and 3D slots are filled by different
		/// add_ methods.
		/// </summary>
		public int ActionPoint2D(ICADdyPoint2DEvent pICADdyPoint2DEvent)
		{
			if (m_ActionPoint2DDelegate != null)
			{
				return m_ActionPoint2DDelegate(pICADdyPoint2DEvent);
			}
			return 0;
		}
		public int ActionPoint3D(ICADdyPoint3DEvent pICADdyPoint3DEvent)
		{
			if (m_ActionPoint3DDelegate != null)
			{
				return m_ActionPoint3DDelegate(pICADdyPoint3DEvent);
			}
			return 0;
		}
		public int ActionSelection(ICADdySelectionEvent pICADdySelectionEvent)
		{
			if (m_ActionSelectionDelegate != null)
			{
				return m_ActionSelectionDelegate(pICADdySelectionEvent);
			}
			return 0;
		}
		public int ActionValue(ICADdyValueEvent pICADdyValueEvent)
		{
			if (m_ActionValueDelegate != null)
			{
				return m_ActionValueDelegate(pICADdyValueEvent);
			}
			return 0;
		}
		/// <summary>
		/// The sketch board change slot is filled only by add_ActionSketchBoardChange, so only that
		/// helper's handler runs here.
		/// </summary>
		public int ActionSketchBoardChange(ICADdySketchBoardChangeEvent pICADdySketchBoardChangeEvent)
		{
			if (m_ActionSketchBoardChangeDelegate != null)
			{
				return m_ActionSketchBoardChangeDelegate(pICADdySketchBoardChangeEvent);
			}
			return 0;
		}
		/// <summary>
		/// Last forwarding method; like the others, it returns the handler's value or 0 when this
		/// helper holds no condition handler.
		/// </summary>
		public int ActionCondition2D(ICADdyCondition2DEvent pICADdyCondition2DEvent)
		{
			if (m_ActionCondition2DDelegate != null)
			{
				return m_ActionCondition2DDelegate(pICADdyCondition2DEvent);
			}
			return 0;
		}
		/// <summary>
		/// Internal, so only code in this assembly creates helpers. A helper starts with cookie 0
		/// and every slot null; the provider fills the cookie and one slot after Advise.
		/// </summary>
		internal _ICADdyActionEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ActionDestroyDelegate = null;
			m_ActionBreakDelegate = null;
			m_ActionCommandDelegate = null;
			m_ActionDynamic2DDelegate = null;
			m_ActionDynamic3DDelegate = null;
			m_ActionGenericDelegate = null;
			m_ActionPoint2DDelegate = null;
			m_ActionPoint3DDelegate = null;
			m_ActionSelectionDelegate = null;
			m_ActionValueDelegate = null;
			m_ActionSketchBoardChangeDelegate = null;
			m_ActionCondition2DDelegate = null;
		}

	}
	internal sealed class _ICADdyActionEvents_EventProvider : _ICADdyActionEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Source object cast in the constructor. It is kept for the provider's lifetime and used
		/// by Init each time the connection point has to be looked up again.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Every live sink helper, whatever its event kind, in add order. It is null before the
		/// first add and again after the last helper is removed, and the remove_ methods check for
		/// that null.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Single connection point shared by all helpers. Null means it was not yet looked up or
		/// was already released, and the add_ methods call Init in that case.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for the action-event interface named by the fixed GUID and
		/// starts a fresh, empty helper list. Callers hold the lock and call it only while
		/// m_ConnectionPoint is null, so a list whose helpers are still advised is never
		/// overwritten.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			System.Guid tmpGuid = new System.Guid(new byte[16] { 1, 205, 135, 96, 244, 43, 212, 17, 172, 143, 0, 16, 90, 73, 37, 252 } );
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
			m_ConnectionPoint = tempConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Subscribes one handler: take the lock, make sure the connection point exists, advise a
		/// new helper, then record its cookie and delegate and keep it in the list. Each call makes
		/// its own COM subscription, so adding the same handler twice gives two helpers, two
		/// cookies and two calls per notification.
		/// </summary>
		public void add_ActionDestroy(_ICADdyActionEvents_ActionDestroyEventHandler handler)
		{
			// Locks on the provider instance. Every add_ and remove_ uses this same monitor, so
			// the list and the connection point fields always change under one lock.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ICADdyActionEvents_SinkHelper tempSinkHelper = new _ICADdyActionEvents_SinkHelper();
				int tempDWCookie;
				// Advise runs before the delegate is stored, so a notification arriving in between
				// reaches a helper with an empty slot and gets 0. If Advise throws, the helper is
				// never listed and the finally block still releases the lock.
				m_ConnectionPoint.Advise(tempSinkHelper, out tempDWCookie);
				tempSinkHelper.m_dwCookie = tempDWCookie;
				tempSinkHelper.m_ActionDestroyDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes the first helper, in add order, whose destroy slot equals the handler under
		/// delegate equality (same target and method). Nothing happens when no handler was ever
		/// added, when the list was already reset, or when no helper matches; a null handler never
		/// matches because Equals(null) is false.
		/// </summary>
		public void remove_ActionDestroy(_ICADdyActionEvents_ActionDestroyEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// cnt is the count before removal and is never updated. Every branch that
					// removes an entry leaves the loop at once, so the stale bound is never used
					// to index the shortened list.
					int cnt = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < cnt)
					{
						do
						{
							_ICADdyActionEvents_SinkHelper tempSinkHelper = (_ICADdyActionEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Only helpers created for this event have a non-null slot here, so
							// helpers for other events are stepped over.
							if (tempSinkHelper.m_ActionDestroyDelegate != null && tempSinkHelper.m_ActionDestroyDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								// Detaches this helper from the source's sink list, using the
								// cookie Advise gave it.
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								// Example: with a Break helper and a Command helper listed,
								// removing the Break handler sees cnt = 2 and stops here, keeping
								// the shared connection point for the Command helper. Removing the
								// Command handler next sees cnt = 1 and falls through.
								if (cnt > 1) break;

								// Reached only when the removed helper was the last one of any
								// kind. The connection point's runtime wrapper is released and
								// both fields are reset, so the next add_ call runs Init again.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same subscription steps as add_ActionDestroy; the handler goes into the break slot.
		/// </summary>
		public void add_ActionBreak(_ICADdyActionEvents_ActionBreakEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ICADdyActionEvents_SinkHelper tempSinkHelper = new _ICADdyActionEvents_SinkHelper();
				int tempDWCookie;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempDWCookie);
				tempSinkHelper.m_dwCookie = tempDWCookie;
				tempSinkHelper.m_ActionBreakDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Mirrors remove_ActionDestroy for the break slot. Because the helper list is shared with
		/// every other event, removing the last break handler tears down the connection point only
		/// if no other helpers remain.
		/// </summary>
		public void remove_ActionBreak(_ICADdyActionEvents_ActionBreakEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < cnt)
					{
						do
						{
							_ICADdyActionEvents_SinkHelper tempSinkHelper = (_ICADdyActionEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (tempSinkHelper.m_ActionBreakDelegate != null && tempSinkHelper.m_ActionBreakDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if (cnt > 1) break;

								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Command subscriptions get their own helper and cookie even when a helper for another
		/// event is already advised on the same connection point.
		/// </summary>
		public void add_ActionCommand(_ICADdyActionEvents_ActionCommandEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ICADdyActionEvents_SinkHelper tempSinkHelper = new _ICADdyActionEvents_SinkHelper();
				int tempDWCookie;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempDWCookie);
				tempSinkHelper.m_dwCookie = tempDWCookie;
				tempSinkHelper.m_ActionCommandDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on the command slot only, so a command handler that was also registered for
		/// another event stays subscribed there.
		/// </summary>
		public void remove_ActionCommand(_ICADdyActionEvents_ActionCommandEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < cnt)
					{
						do
						{
							_ICADdyActionEvents_SinkHelper tempSinkHelper = (_ICADdyActionEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (tempSinkHelper.m_ActionCommandDelegate != null && tempSinkHelper.m_ActionCommandDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if (cnt > 1) break;

								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Dynamic 2D subscription; when the list was reset by an earlier final removal, Init first
		/// looks up the connection point again.
		/// </summary>
		public void add_ActionDynamic2D(_ICADdyActionEvents_ActionDynamic2DEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ICADdyActionEvents_SinkHelper tempSinkHelper = new _ICADdyActionEvents_SinkHelper();
				int tempDWCookie;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempDWCookie);
				tempSinkHelper.m_dwCookie = tempDWCookie;
				tempSinkHelper.m_ActionDynamic2DDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// When the same handler was added twice, one call removes only the earlier helper, so a
		/// second call is needed to stop both subscriptions.
		/// </summary>
		public void remove_ActionDynamic2D(_ICADdyActionEvents_ActionDynamic2DEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < cnt)
					{
						do
						{
							_ICADdyActionEvents_SinkHelper tempSinkHelper = (_ICADdyActionEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (tempSinkHelper.m_ActionDynamic2DDelegate != null && tempSinkHelper.m_ActionDynamic2DDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if (cnt > 1) break;

								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Dynamic 3D subscription, following the same lock, Init, Advise, then store order as the
		/// other add_ methods.
		/// </summary>
		public void add_ActionDynamic3D(_ICADdyActionEvents_ActionDynamic3DEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ICADdyActionEvents_SinkHelper tempSinkHelper = new _ICADdyActionEvents_SinkHelper();
				int tempDWCookie;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempDWCookie);
				tempSinkHelper.m_dwCookie = tempDWCookie;
				tempSinkHelper.m_ActionDynamic3DDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes at most one dynamic 3D helper per call; further matches later in the list are
		/// left advised.
		/// </summary>
		public void remove_ActionDynamic3D(_ICADdyActionEvents_ActionDynamic3DEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < cnt)
					{
						do
						{
							_ICADdyActionEvents_SinkHelper tempSinkHelper = (_ICADdyActionEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (tempSinkHelper.m_ActionDynamic3DDelegate != null && tempSinkHelper.m_ActionDynamic3DDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if (cnt > 1) break;

								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Generic subscription. The handler's return value reaches the COM source through the
		/// helper's ActionGeneric.
		/// </summary>
		public void add_ActionGeneric(_ICADdyActionEvents_ActionGenericEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ICADdyActionEvents_SinkHelper tempSinkHelper = new _ICADdyActionEvents_SinkHelper();
				int tempDWCookie;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempDWCookie);
				tempSinkHelper.m_dwCookie = tempDWCookie;
				tempSinkHelper.m_ActionGenericDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same removal walk over the shared list, matching on the generic slot.
		/// </summary>
		public void remove_ActionGeneric(_ICADdyActionEvents_ActionGenericEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < cnt)
					{
						do
						{
							_ICADdyActionEvents_SinkHelper tempSinkHelper = (_ICADdyActionEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (tempSinkHelper.m_ActionGenericDelegate != null && tempSinkHelper.m_ActionGenericDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if (cnt > 1) break;

								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// 2D point subscription; each call adds one entry to the shared list and one sink to the
		/// source.
		/// </summary>
		public void add_ActionPoint2D(_ICADdyActionEvents_ActionPoint2DEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ICADdyActionEvents_SinkHelper tempSinkHelper = new _ICADdyActionEvents_SinkHelper();
				int tempDWCookie;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempDWCookie);
				tempSinkHelper.m_dwCookie = tempDWCookie;
				tempSinkHelper.m_ActionPoint2DDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Example: with helpers [Point2D h, Value g, Point2D h], this call removes index 0 with
		/// cnt = 3 and stops, leaving [Value g, Point2D h] advised.
		/// </summary>
		public void remove_ActionPoint2D(_ICADdyActionEvents_ActionPoint2DEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < cnt)
					{
						do
						{
							_ICADdyActionEvents_SinkHelper tempSinkHelper = (_ICADdyActionEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (tempSinkHelper.m_ActionPoint2DDelegate != null && tempSinkHelper.m_ActionPoint2DDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if (cnt > 1) break;

								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// 3D point subscription, independent of any 2D point handlers.
		/// </summary>
		public void add_ActionPoint3D(_ICADdyActionEvents_ActionPoint3DEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ICADdyActionEvents_SinkHelper tempSinkHelper = new _ICADdyActionEvents_SinkHelper();
				int tempDWCookie;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempDWCookie);
				tempSinkHelper.m_dwCookie = tempDWCookie;
				tempSinkHelper.m_ActionPoint3DDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching 3D point helper; a handler only added for 2D points is never
		/// matched here.
		/// </summary>
		public void remove_ActionPoint3D(_ICADdyActionEvents_ActionPoint3DEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < cnt)
					{
						do
						{
							_ICADdyActionEvents_SinkHelper tempSinkHelper = (_ICADdyActionEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (tempSinkHelper.m_ActionPoint3DDelegate != null && tempSinkHelper.m_ActionPoint3DDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if (cnt > 1) break;

								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Selection subscription; the lock is released in finally even when Init or Advise throws.
		/// </summary>
		public void add_ActionSelection(_ICADdyActionEvents_ActionSelectionEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ICADdyActionEvents_SinkHelper tempSinkHelper = new _ICADdyActionEvents_SinkHelper();
				int tempDWCookie;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempDWCookie);
				tempSinkHelper.m_dwCookie = tempDWCookie;
				tempSinkHelper.m_ActionSelectionDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Selection removal. Unadvise is called after the entry leaves the list, so if it throws,
		/// the helper is already gone from the list.
		/// </summary>
		public void remove_ActionSelection(_ICADdyActionEvents_ActionSelectionEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < cnt)
					{
						do
						{
							_ICADdyActionEvents_SinkHelper tempSinkHelper = (_ICADdyActionEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (tempSinkHelper.m_ActionSelectionDelegate != null && tempSinkHelper.m_ActionSelectionDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if (cnt > 1) break;

								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Value subscription, stored in the value slot of a new helper.
		/// </summary>
		public void add_ActionValue(_ICADdyActionEvents_ActionValueEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ICADdyActionEvents_SinkHelper tempSinkHelper = new _ICADdyActionEvents_SinkHelper();
				int tempDWCookie;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempDWCookie);
				tempSinkHelper.m_dwCookie = tempDWCookie;
				tempSinkHelper.m_ActionValueDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on the value slot and unadvises the first match, tearing down the shared
		/// connection point only when the list held just that one helper.
		/// </summary>
		public void remove_ActionValue(_ICADdyActionEvents_ActionValueEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < cnt)
					{
						do
						{
							_ICADdyActionEvents_SinkHelper tempSinkHelper = (_ICADdyActionEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (tempSinkHelper.m_ActionValueDelegate != null && tempSinkHelper.m_ActionValueDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if (cnt > 1) break;

								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Sketch board change subscription, advised on the same shared connection point as every
		/// other action event.
		/// </summary>
		public void add_ActionSketchBoardChange(_ICADdyActionEvents_ActionSketchBoardChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ICADdyActionEvents_SinkHelper tempSinkHelper = new _ICADdyActionEvents_SinkHelper();
				int tempDWCookie;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempDWCookie);
				tempSinkHelper.m_dwCookie = tempDWCookie;
				tempSinkHelper.m_ActionSketchBoardChangeDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removal for the sketch board change slot, with the same last-helper teardown as the
		/// others.
		/// </summary>
		public void remove_ActionSketchBoardChange(_ICADdyActionEvents_ActionSketchBoardChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < cnt)
					{
						do
						{
							_ICADdyActionEvents_SinkHelper tempSinkHelper = (_ICADdyActionEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (tempSinkHelper.m_ActionSketchBoardChangeDelegate != null && tempSinkHelper.m_ActionSketchBoardChangeDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if (cnt > 1) break;

								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// 2D condition subscription; the last of the add_ methods, identical in order to the rest.
		/// </summary>
		public void add_ActionCondition2D(_ICADdyActionEvents_ActionCondition2DEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ICADdyActionEvents_SinkHelper tempSinkHelper = new _ICADdyActionEvents_SinkHelper();
				int tempDWCookie;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempDWCookie);
				tempSinkHelper.m_dwCookie = tempDWCookie;
				tempSinkHelper.m_ActionCondition2DDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removal for the 2D condition slot; with an empty or reset list, or no match, it changes
		/// nothing.
		/// </summary>
		public void remove_ActionCondition2D(_ICADdyActionEvents_ActionCondition2DEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < cnt)
					{
						do
						{
							_ICADdyActionEvents_SinkHelper tempSinkHelper = (_ICADdyActionEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (tempSinkHelper.m_ActionCondition2DDelegate != null && tempSinkHelper.m_ActionCondition2DDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if (cnt > 1) break;

								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only stores the source; no COM call happens until the first add_. The cast throws
		/// InvalidCastException when the object does not implement IConnectionPointContainer.
		/// </summary>
		public _ICADdyActionEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}
		/// <summary>
		/// Calls the instance's Finalize through reflection, which dispatches to the most derived
		/// override. It then suppresses the collector's own finalizer call, so that logic runs only
		/// once.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// COM sink for the undo/redo interface, built like the action sink helper: one delegate slot
	/// per notification plus the Advise cookie. Its methods return nothing, so a handler's outcome
	/// is not reported back to the source.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class _ICADdyUndoRedoEvents_SinkHelper : _ICADdyUndoRedoEvents
	{
		/// <summary>
		/// Slots come in Before/After pairs around one operation; a helper fills only the slots it
		/// was given and the rest stay null.
		/// </summary>
		public _ICADdyUndoRedoEvents_OnSwitchStateBeforeEventHandler m_OnSwitchStateBeforeDelegate;
		public _ICADdyUndoRedoEvents_OnSwitchStateAfterEventHandler m_OnSwitchStateAfterDelegate;
		public _ICADdyUndoRedoEvents_OnUndoBeforeEventHandler m_OnUndoBeforeDelegate;
		public _ICADdyUndoRedoEvents_OnUndoAfterEventHandler m_OnUndoAfterDelegate;
		public _ICADdyUndoRedoEvents_OnRedoBeforeEventHandler m_OnRedoBeforeDelegate;
		public _ICADdyUndoRedoEvents_OnRedoAfterEventHandler m_OnRedoAfterDelegate;
		public _ICADdyUndoRedoEvents_OnClearBeforeEventHandler m_OnClearBeforeDelegate;
		public _ICADdyUndoRedoEvents_OnClearAfterEventHandler m_OnClearAfterDelegate;
		/// <summary>
		/// Cookie from Advise, kept so the same helper can later be passed to Unadvise.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Calls the handler when one is set; with none, the notification is ignored.
		/// </summary>
		public void OnSwitchStateBefore()
		{
			if (m_OnSwitchStateBeforeDelegate != null)
			{
				m_OnSwitchStateBeforeDelegate();
				return;
			}
		}
		public void OnSwitchStateAfter()
		{
			if (m_OnSwitchStateAfterDelegate != null)
			{
				m_OnSwitchStateAfterDelegate();
				return;
			}
		}
		/// <summary>
		/// Undo notifications forward the same way; an After handler set without its Before handler
		/// still runs on its own.
		/// </summary>
		public void OnUndoBefore()
		{
			if (m_OnUndoBeforeDelegate != null)
			{
				m_OnUndoBeforeDelegate();
				return;
			}
		}
		public void OnUndoAfter()
		{
			if (m_OnUndoAfterDelegate != null)
			{
				m_OnUndoAfterDelegate();
				return;
			}
		}
		/// <summary>
		/// Redo before and after are forwarded separately, so each runs only if its own slot is
		/// set.
		/// </summary>
		public void OnRedoBefore()
		{
			if (m_OnRedoBeforeDelegate != null)
			{
				m_OnRedoBeforeDelegate();
				return;
			}
		}
		public void OnRedoAfter()
		{
			if (m_OnRedoAfterDelegate != null)
			{
				m_OnRedoAfterDelegate();
				return;
			}
		}
		/// <summary>
		/// Clear notifications follow the same pattern as undo and redo.
		/// </summary>
		public void OnClearBefore()
		{
			if (m_OnClearBeforeDelegate != null)
			{
				m_OnClearBeforeDelegate();
				return;
			}
		}
		public void OnClearAfter()
		{
			if (m_OnClearAfterDelegate != null)
			{
				m_OnClearAfterDelegate();
				return;
			}
		}
		/// <summary>
		/// Starts with cookie 0 and every slot null. It is internal, so helpers are created only
		/// inside this assembly.
		/// </summary>
		internal _ICADdyUndoRedoEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnSwitchStateBeforeDelegate = null;
			m_OnSwitchStateAfterDelegate = null;
			m_OnUndoBeforeDelegate = null;
			m_OnUndoAfterDelegate = null;
			m_OnRedoBeforeDelegate = null;
			m_OnRedoAfterDelegate = null;
			m_OnClearBeforeDelegate = null;
			m_OnClearAfterDelegate = null;
		}

	}
}

#pragma warning restore 1591
