/*
 * Maps the COM connection-point events of _ICADdyTargetEvents onto .NET add and remove accessors
 * for seven target-changed notifications. The constructor only keeps the source's
 * IConnectionPointContainer, and the first add calls Init to find the connection point and create
 * the helper list. Each add advises a new sink helper, then stores its cookie and its single
 * delegate and appends it to the list. Each remove unadvises the first helper holding an equal
 * delegate for that event, and it releases everything after the last one. All accessors lock on
 * the provider instance.
 */
namespace CADDYFRAMELib
{
	internal sealed class _ICADdyTargetEvents_EventProvider : _ICADdyTargetEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never cleared, so Init can run again after a full
		/// release.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per successful add, in subscription order. It is null before the
		/// first add and again after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Shared by every sink helper. Null means not yet initialised or already released, and
		/// each add checks this to decide whether to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs only under the lock, from an add accessor. If FindConnectionPoint fails it throws,
		/// so both fields stay null, that add fails before Advise, and a later add tries again.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// These sixteen bytes form the interface identifier passed to FindConnectionPoint,
			// which selects the container's connection point to use.
			System.Guid tmp = new System.Guid(new byte[] {0x31, 0xCC, 0x27, 0x35, 0x88, 0x83, 0xD6, 0x11, 0x99, 0xA0, 0x00, 0x10, 0x5A, 0x49, 0x27, 0x92});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
			this.m_ConnectionPoint = pCP;
			// The list is created only after the connection point was found, so from here on both
			// fields are non-null together.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Every call advises a separate helper, so adding the same handler twice gives two
		/// helpers, two cookies and two callbacks per event.
		/// </summary>
		public void add_TargetOpModelChanged(_ICADdyTargetEvents_TargetOpModelChangedEventHandler TargetOpModelChanged)
		{
			// Locking on the instance serialises all add and remove calls, which keeps the lazy
			// Init, the list and the connection point consistent across threads.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
					this.Init();
				_ICADdyTargetEvents_SinkHelper sinkHelper = new _ICADdyTargetEvents_SinkHelper();
				int cookie = 0;
				// Advise runs before the helper is stored. If it throws, nothing is added to the
				// list, though a connection point found by Init stays in place.
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				// The cookie is the only handle Unadvise accepts, so it is kept on the helper it
				// belongs to.
				sinkHelper.m_dwCookie = cookie;
				// Only this event's field is set. The remove accessors skip helpers whose field
				// for their own event is null, which keeps different events apart.
				sinkHelper.m_TargetOpModelChangedDelegate = TargetOpModelChanged;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Does nothing when no add has happened, when everything was released, or when no helper
		/// holds an equal delegate. Delegate Equals compares target and method, so a newly built
		/// delegate for the same method and instance still matches.
		/// </summary>
		public void remove_TargetOpModelChanged(_ICADdyTargetEvents_TargetOpModelChangedEventHandler TargetOpModelChanged)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					// cnt is the list size before removal, so it equals 1 exactly when the matched
					// helper is the last one. For example, with helpers [A, B], removing A sees
					// cnt 2 and keeps the connection point; removing B then sees cnt 1 and tears
					// it down.
					int cnt = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < cnt; i++)
					{
						_ICADdyTargetEvents_SinkHelper sinkHelper = (_ICADdyTargetEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_TargetOpModelChangedDelegate != null && sinkHelper.m_TargetOpModelChangedDelegate.Equals(TargetOpModelChanged))
						{
							// The helper leaves the list before Unadvise. If Unadvise throws, the
							// helper is already gone and the exception reaches the caller after
							// the finally releases the lock.
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cnt == 1)
							{
								// ReleaseComObject drops the runtime's reference to the connection
								// point. Both fields are then nulled so that the next add rebuilds
								// them through Init.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							// Stopping at the first match means one remove undoes one add, even
							// for a handler added several times. It also ends the loop before the
							// shrunken list could be indexed past its end with the old cnt.
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the same steps as add_TargetOpModelChanged but fills
		/// m_TargetOp2DDraftChangedDelegate.
		/// </summary>
		public void add_TargetOp2DDraftChanged(_ICADdyTargetEvents_TargetOp2DDraftChangedEventHandler TargetOp2DDraftChanged)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
					this.Init();
				_ICADdyTargetEvents_SinkHelper sinkHelper = new _ICADdyTargetEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_TargetOp2DDraftChangedDelegate = TargetOp2DDraftChanged;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches only helpers whose m_TargetOp2DDraftChangedDelegate is set, with the same
		/// teardown when cnt is 1.
		/// </summary>
		public void remove_TargetOp2DDraftChanged(_ICADdyTargetEvents_TargetOp2DDraftChangedEventHandler TargetOp2DDraftChanged)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int cnt = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < cnt; i++)
					{
						_ICADdyTargetEvents_SinkHelper sinkHelper = (_ICADdyTargetEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_TargetOp2DDraftChangedDelegate != null && sinkHelper.m_TargetOp2DDraftChangedDelegate.Equals(TargetOp2DDraftChanged))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cnt == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the same pattern for the 3D space notification, filling
		/// m_TargetOp3DSpaceChangedDelegate.
		/// </summary>
		public void add_TargetOp3DSpaceChanged(_ICADdyTargetEvents_TargetOp3DSpaceChangedEventHandler TargetOp3DSpaceChanged)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
					this.Init();
				_ICADdyTargetEvents_SinkHelper sinkHelper = new _ICADdyTargetEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_TargetOp3DSpaceChangedDelegate = TargetOp3DSpaceChanged;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper with an equal m_TargetOp3DSpaceChangedDelegate, using the same
		/// cookie and release rules.
		/// </summary>
		public void remove_TargetOp3DSpaceChanged(_ICADdyTargetEvents_TargetOp3DSpaceChangedEventHandler TargetOp3DSpaceChanged)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int cnt = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < cnt; i++)
					{
						_ICADdyTargetEvents_SinkHelper sinkHelper = (_ICADdyTargetEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_TargetOp3DSpaceChangedDelegate != null && sinkHelper.m_TargetOp3DSpaceChangedDelegate.Equals(TargetOp3DSpaceChanged))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cnt == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the same pattern for the sketchboard notification, filling
		/// m_TargetOpSketchboardChangedDelegate.
		/// </summary>
		public void add_TargetOpSketchboardChanged(_ICADdyTargetEvents_TargetOpSketchboardChangedEventHandler TargetOpSketchboardChanged)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
					this.Init();
				_ICADdyTargetEvents_SinkHelper sinkHelper = new _ICADdyTargetEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_TargetOpSketchboardChangedDelegate = TargetOpSketchboardChanged;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on m_TargetOpSketchboardChangedDelegate; the connection point is shared, so
		/// helpers of other events keep it alive.
		/// </summary>
		public void remove_TargetOpSketchboardChanged(_ICADdyTargetEvents_TargetOpSketchboardChangedEventHandler TargetOpSketchboardChanged)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int cnt = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < cnt; i++)
					{
						_ICADdyTargetEvents_SinkHelper sinkHelper = (_ICADdyTargetEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_TargetOpSketchboardChangedDelegate != null && sinkHelper.m_TargetOpSketchboardChangedDelegate.Equals(TargetOpSketchboardChanged))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cnt == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the same pattern for the 2D parent notification, filling
		/// m_TargetOp2DParentChangedDelegate.
		/// </summary>
		public void add_TargetOp2DParentChanged(_ICADdyTargetEvents_TargetOp2DParentChangedEventHandler TargetOp2DParentChanged)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
					this.Init();
				_ICADdyTargetEvents_SinkHelper sinkHelper = new _ICADdyTargetEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_TargetOp2DParentChangedDelegate = TargetOp2DParentChanged;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper with an equal m_TargetOp2DParentChangedDelegate, following the
		/// same steps as remove_TargetOpModelChanged.
		/// </summary>
		public void remove_TargetOp2DParentChanged(_ICADdyTargetEvents_TargetOp2DParentChangedEventHandler TargetOp2DParentChanged)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int cnt = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < cnt; i++)
					{
						_ICADdyTargetEvents_SinkHelper sinkHelper = (_ICADdyTargetEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_TargetOp2DParentChangedDelegate != null && sinkHelper.m_TargetOp2DParentChangedDelegate.Equals(TargetOp2DParentChanged))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cnt == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the same pattern for the 3D parent notification, filling
		/// m_TargetOp3DParentChangedDelegate.
		/// </summary>
		public void add_TargetOp3DParentChanged(_ICADdyTargetEvents_TargetOp3DParentChangedEventHandler TargetOp3DParentChanged)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
					this.Init();
				_ICADdyTargetEvents_SinkHelper sinkHelper = new _ICADdyTargetEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_TargetOp3DParentChangedDelegate = TargetOp3DParentChanged;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on m_TargetOp3DParentChangedDelegate and releases the connection point only when
		/// the list held this one helper.
		/// </summary>
		public void remove_TargetOp3DParentChanged(_ICADdyTargetEvents_TargetOp3DParentChangedEventHandler TargetOp3DParentChanged)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int cnt = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < cnt; i++)
					{
						_ICADdyTargetEvents_SinkHelper sinkHelper = (_ICADdyTargetEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_TargetOp3DParentChangedDelegate != null && sinkHelper.m_TargetOp3DParentChangedDelegate.Equals(TargetOp3DParentChanged))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cnt == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the same pattern for the 3D solids notification, filling
		/// m_TargetOp3DSolidsChangedDelegate.
		/// </summary>
		public void add_TargetOp3DSolidsChanged(_ICADdyTargetEvents_TargetOp3DSolidsChangedEventHandler TargetOp3DSolidsChanged)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
					this.Init();
				_ICADdyTargetEvents_SinkHelper sinkHelper = new _ICADdyTargetEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_TargetOp3DSolidsChangedDelegate = TargetOp3DSolidsChanged;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper with an equal m_TargetOp3DSolidsChangedDelegate under the same
		/// rules as the other remove accessors.
		/// </summary>
		public void remove_TargetOp3DSolidsChanged(_ICADdyTargetEvents_TargetOp3DSolidsChangedEventHandler TargetOp3DSolidsChanged)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int cnt = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < cnt; i++)
					{
						_ICADdyTargetEvents_SinkHelper sinkHelper = (_ICADdyTargetEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_TargetOp3DSolidsChangedDelegate != null && sinkHelper.m_TargetOp3DSolidsChangedDelegate.Equals(TargetOp3DSolidsChanged))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cnt == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The cast queries the source for IConnectionPointContainer and throws
		/// InvalidCastException if the source does not support it. No connection is made until the
		/// first add.
		/// </summary>
		public _ICADdyTargetEvents_EventProvider(System.Object objectWithConnectionPoints)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
		}

		/// <summary>
		/// Invokes Finalize through reflection so any finalization runs now, then SuppressFinalize
		/// keeps the garbage collector from finalizing the object a second time.
		/// </summary>
		public void Dispose()
		{
			typeof(System.Object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}
}
