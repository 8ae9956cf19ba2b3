/*
 * Connects .NET event handlers to a COM connection point on an attribute object. Each add_ method
 * looks up the connection point on first use, creates a new sink helper holding just that one
 * handler, advises it, and keeps the helper and its cookie in a list shared by all event kinds.
 * Each remove_ method finds the first helper whose matching delegate equals the handler, unadvises
 * its cookie and drops it from the list. When the last helper of any kind goes, the connection
 * point is released and both fields are cleared, so the next add runs Init again. Every add and
 * remove locks on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
namespace ValleNix
{
	internal sealed class _ICADdyAttributeEvents_EventProvider : _ICADdyAttributeEvents_Event, IDisposable
	{

		/// <summary>
		/// Container given to the constructor. It is kept after the connection point is released,
		/// so Init can look the connection point up again on a later add.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per subscribed handler, across all event kinds. It is null before
		/// the first add and again after the last remove, and it is replaced or cleared together
		/// with m_ConnectionPoint.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected. Every add tests this field to decide whether to call Init, so
		/// it and m_aEventSinkHelpers are set and cleared as a pair.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for the event interface given by the GUID below, then
		/// starts a new, empty helper list. It runs only from an add method, under the lock, while
		/// m_ConnectionPoint is null, so any earlier list has already been dropped.
		/// </summary>
		private void Init() 
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			Guid tmp = new Guid(0x44d5ca02,0x2bf6,0x11d4,0xac,0x8f,0x00,0x10,0x5a,0x49,0x25,0xfc);
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
			m_ConnectionPoint = pCP;
			// A fresh list keeps helpers from an earlier connection from being carried over. After
			// a full teardown m_aEventSinkHelpers is null, so Add would fail without this line.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each call advises a separate sink, so two split handlers mean two connections and two
		/// cookies on one connection point. Adding the same handler twice gives two helpers, and
		/// each needs its own remove.
		/// </summary>
		public void add_OnSplit (_ICADdyAttributeEvents_OnSplitEventHandler h)
		{ 
			// Locking the provider makes the null check, Init and the list update one step, so two
			// threads cannot both run Init and lose a list.
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				// Advise runs before the helper is stored. If it throws, nothing is added to the
				// list and there is no cookie to undo.
				m_ConnectionPoint.Advise(helper, out cookie);
				// The cookie is kept on the helper because Unadvise in the matching remove needs
				// it to end exactly this connection.
				helper.m_dwCookie = cookie;
				helper.m_OnSplitDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// Removes at most one subscription: the first helper, in the order they were added, whose
		/// split delegate equals h. A handler that was never added, or a call after full teardown,
		/// changes nothing.
		/// </summary>
		public void remove_OnSplit (_ICADdyAttributeEvents_OnSplitEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					// count is read before removal, so it is the list size including the helper
					// about to go. The loop breaks right after RemoveAt, so the stale count never
					// indexes past the end.
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						// Delegate Equals compares target and method, so a new delegate built from
						// the same method and object still matches the one that was added.
						if (helper.m_OnSplitDelegate != null && helper.m_OnSplitDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							// Example: with two split handlers added, removing the first sees
							// count 2 and only unadvises. Removing the second sees count 1, so the
							// connection point is released as well.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// count <= 1 means this helper was the last entry in the list,
							// whatever event it served.
							if(count <= 1) 
							{ 
								// After release both fields are nulled, so the next add of any
								// event takes the Init path and looks the connection point up
								// again from the container.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Merge handlers share the connection point and helper list with every other event here.
		/// Only the delegate field set on the new helper differs.
		/// </summary>
		public void add_OnMerge (_ICADdyAttributeEvents_OnMergeEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnMergeDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// Only helpers holding a merge delegate can match. Removing the last merge handler
		/// releases the connection point only if no helpers for other events remain.
		/// </summary>
		public void remove_OnMerge (_ICADdyAttributeEvents_OnMergeEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OnMergeDelegate != null && helper.m_OnMergeDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Like every add method, this may be the first subscription and therefore the one that
		/// triggers Init and the connection-point lookup.
		/// </summary>
		public void add_OnCopy (_ICADdyAttributeEvents_OnCopyEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnCopyDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// If two copy handlers are equal delegates, the helper added earlier is the one unadvised,
		/// and the later one stays connected.
		/// </summary>
		public void remove_OnCopy (_ICADdyAttributeEvents_OnCopyEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OnCopyDelegate != null && helper.m_OnCopyDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// A null h is stored as it is. The null test in remove_OnModify means such a helper is
		/// never matched and stays advised until the provider is torn down.
		/// </summary>
		public void add_OnModify (_ICADdyAttributeEvents_OnModifyEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnModifyDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// Runs under the same lock as every add, so a concurrent add cannot slip in between the
		/// count check and the release of the connection point.
		/// </summary>
		public void remove_OnModify (_ICADdyAttributeEvents_OnModifyEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OnModifyDelegate != null && helper.m_OnModifyDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribing to delete adds one more entry to the shared list, which keeps the connection
		/// point alive until every entry has been removed.
		/// </summary>
		public void add_OnDelete (_ICADdyAttributeEvents_OnDeleteEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDeleteDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// When the list is null, nothing has been subscribed since the last teardown, and the call
		/// returns without touching the connection point.
		/// </summary>
		public void remove_OnDelete (_ICADdyAttributeEvents_OnDeleteEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OnDeleteDelegate != null && helper.m_OnDeleteDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Notify handlers follow the same lazy-connect, one-helper-per-handler path. The notify
		/// delegate field is the only one assigned here.
		/// </summary>
		public void add_OnNotify (_ICADdyAttributeEvents_OnNotifyEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnNotifyDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// Unadvise ends this helper's connection before any release of the connection point, so
		/// the point is never released while this cookie is still advised.
		/// </summary>
		public void remove_OnNotify (_ICADdyAttributeEvents_OnNotifyEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OnNotifyDelegate != null && helper.m_OnNotifyDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The new helper goes to the end of the list, which sets the order in which the remove
		/// methods scan.
		/// </summary>
		public void add_OnAddChild (_ICADdyAttributeEvents_OnAddChildEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnAddChildDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// Scans helpers of every event kind, so its cost grows with all subscriptions the provider
		/// holds, not just add-child ones.
		/// </summary>
		public void remove_OnAddChild (_ICADdyAttributeEvents_OnAddChildEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OnAddChildDelegate != null && helper.m_OnAddChildDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The cookie lives only on the helper, so the list is the one record needed to unadvise
		/// this subscription later.
		/// </summary>
		public void add_OnRemoveChild (_ICADdyAttributeEvents_OnRemoveChildEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnRemoveChildDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// Example: with one remove-child handler and one add-child handler subscribed, removing
		/// the remove-child handler sees count 2, so the connection stays open for the add-child
		/// handler.
		/// </summary>
		public void remove_OnRemoveChild (_ICADdyAttributeEvents_OnRemoveChildEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OnRemoveChildDelegate != null && helper.m_OnRemoveChildDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// An init-modify subscription opens its own advise connection, separate from any
		/// exit-modify handler added by the same caller.
		/// </summary>
		public void add_OnInitModify (_ICADdyAttributeEvents_OnInitModifyEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnInitModifyDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// Matching uses only the init-modify field, so a call here cannot end an exit-modify
		/// subscription.
		/// </summary>
		public void remove_OnInitModify (_ICADdyAttributeEvents_OnInitModifyEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OnInitModifyDelegate != null && helper.m_OnInitModifyDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// An exit-modify handler gets its own cookie. Pairing it with an init-modify handler needs
		/// two adds and, later, two removes.
		/// </summary>
		public void add_OnExitModify (_ICADdyAttributeEvents_OnExitModifyEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnExitModifyDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// A handler equal to one already removed is matched again only if it was added more than
		/// once, since each add left a separate helper.
		/// </summary>
		public void remove_OnExitModify (_ICADdyAttributeEvents_OnExitModifyEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OnExitModifyDelegate != null && helper.m_OnExitModifyDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Init-dynamic handlers are advised through the same connection point found by Init. No
		/// separate lookup is made per event kind.
		/// </summary>
		public void add_OnInitDynamic (_ICADdyAttributeEvents_OnInitDynamicEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnInitDynamicDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// Returns after the first match because of the break, leaving later helpers with an equal
		/// init-dynamic delegate in place.
		/// </summary>
		public void remove_OnInitDynamic (_ICADdyAttributeEvents_OnInitDynamicEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OnInitDynamicDelegate != null && helper.m_OnInitDynamicDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// As with every add, the lock covers Advise, so a slow Advise call holds up all other adds
		/// and removes on this provider.
		/// </summary>
		public void add_OnExitDynamic (_ICADdyAttributeEvents_OnExitDynamicEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnExitDynamicDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// Tearing down here also nulls the list shared by every other event kind. That happens
		/// only when this was the sole remaining helper.
		/// </summary>
		public void remove_OnExitDynamic (_ICADdyAttributeEvents_OnExitDynamicEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OnExitDynamicDelegate != null && helper.m_OnExitDynamicDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The abort-dynamic delegate is the only field set on this helper, so the helper serves
		/// this one subscription.
		/// </summary>
		public void add_OnAbortDynamic (_ICADdyAttributeEvents_OnAbortDynamicEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnAbortDynamicDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// No error is raised when h is not found. The list and the connection point are left as
		/// they were.
		/// </summary>
		public void remove_OnAbortDynamic (_ICADdyAttributeEvents_OnAbortDynamicEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OnAbortDynamicDelegate != null && helper.m_OnAbortDynamicDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// 2D-modify handlers get a helper of their own, even when a 3D-modify handler wraps the
		/// same method.
		/// </summary>
		public void add_On2DModify (_ICADdyAttributeEvents_On2DModifyEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_On2DModifyDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// The null test skips helpers whose 2D-modify field holds no delegate before Equals is
		/// called.
		/// </summary>
		public void remove_On2DModify (_ICADdyAttributeEvents_On2DModifyEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_On2DModifyDelegate != null && helper.m_On2DModifyDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Follows the same path as the other add methods: Init only if unconnected, then Advise,
		/// then store the cookie and the handler, then append.
		/// </summary>
		public void add_On3DModify (_ICADdyAttributeEvents_On3DModifyEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_On3DModifyDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// Example: three handlers of mixed kinds are added and this removes the single 3D one,
		/// seeing count 3; the connection point stays for the other two.
		/// </summary>
		public void remove_On3DModify (_ICADdyAttributeEvents_On3DModifyEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_On3DModifyDelegate != null && helper.m_On3DModifyDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Add-to-parent handlers join the shared list, so they keep the connection point alive for
		/// every other event kind too.
		/// </summary>
		public void add_OnAddToParent (_ICADdyAttributeEvents_OnAddToParentEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnAddToParentDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// Only one helper at most is unadvised per call, even when several add-to-parent delegates
		/// compare equal.
		/// </summary>
		public void remove_OnAddToParent (_ICADdyAttributeEvents_OnAddToParentEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OnAddToParentDelegate != null && helper.m_OnAddToParentDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The remove-from-parent handler is tied to its helper by the field set here, which the
		/// matching remove later compares against h.
		/// </summary>
		public void add_OnRemoveFromParent (_ICADdyAttributeEvents_OnRemoveFromParentEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnRemoveFromParentDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// When the list is empty and non-null, count is 0 and the loop body never runs, so nothing
		/// is unadvised or released.
		/// </summary>
		public void remove_OnRemoveFromParent (_ICADdyAttributeEvents_OnRemoveFromParentEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OnRemoveFromParentDelegate != null && helper.m_OnRemoveFromParentDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The last add method follows the same lock, lazy Init, Advise and append order as all the
		/// others.
		/// </summary>
		public void add_OnModifyAppearance (_ICADdyAttributeEvents_OnModifyAppearanceEventHandler h)
		{ 
			lock(this)
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				_ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnModifyAppearanceDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		/// <summary>
		/// Releasing the connection point here ends the provider's connection only. The container
		/// field is kept for a later Init.
		/// </summary>
		public void remove_OnModifyAppearance (_ICADdyAttributeEvents_OnModifyAppearanceEventHandler h)
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int index = 0, count = m_aEventSinkHelpers.Count;
					for (; index < count; ++index) 
					{
						_ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OnModifyAppearanceDelegate != null && helper.m_OnModifyAppearanceDelegate.Equals(h)) 
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(count <= 1) 
							{ 
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Only stores the container, so no connection point is looked up until the first add. The
		/// cast throws if cont does not expose IConnectionPointContainer, so construction fails
		/// before any subscription is made.
		/// </summary>
		public _ICADdyAttributeEvents_EventProvider(object cont)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) cont;
		}

		/// <summary>
		/// Runs Finalize through reflection, then calls GC.SuppressFinalize so the runtime does not run the
		/// finalizer for this object a second time.
		/// </summary>
		public void Dispose() 
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}

}
