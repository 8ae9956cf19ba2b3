/*
 * Passes COM connection-point events from the CAD framework's components on to .NET delegates. An
 * event provider wraps the source object's IConnectionPointContainer. On the first add it looks up
 * the connection point for one event interface. Every add then creates a fresh sink helper,
 * advises it on that point and keeps it in a list with its cookie. A remove unadvises the first
 * helper that holds an equal delegate, and after the last one goes it releases the connection
 * point, so a later add starts over. When the source raises an event, COM calls the helper's
 * method, which calls the stored delegate or does nothing when none is set.
 */
namespace CADDYFRAMELib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    /// EventProvider implementation for _ICADdyUndoRedoEvents Interface
    internal sealed class _ICADdyUndoRedoEvents_EventProvider : _ICADdyUndoRedoEvents_Event, System.IDisposable {
        /// <summary>
        /// The source object, cast once in the constructor; only Init uses it, to look up the
        /// connection point again whenever none is held.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per registered handler across all events of this interface; null before
        /// the first add and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no live subscription, and every add method uses that as its signal to call
        /// Init before advising.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs under the caller's lock, and only while no connection point is held; it finds the
        /// point and starts an empty helper list for the adds that follow.
        /// </summary>
        private void Init() {
            IConnectionPoint tmp;
            // The sixteen bytes form the interface ID of the outgoing interface; the container
            // must expose a connection point for exactly this ID, or the lookup fails.
            Guid tmp2 = new Guid(new byte[] { 53, 209, 25, 56, 69, 196, 212, 17, 173, 73, 0, 16, 90, 73, 37, 252 });
            // The ComTypes declaration returns void, so a failing HRESULT surfaces as an exception
            // and neither field below is set, leaving the next add to try again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref(tmp2), out(tmp));
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// Register OnSwitchStateBefore event handler
        public void add_OnSwitchStateBefore(_ICADdyUndoRedoEvents_OnSwitchStateBeforeEventHandler handler) {
            // The lock keeps the lazy Init, the Advise and the list update in step, so a
            // concurrent remove never sees a connection point without its list.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each handler gets its own helper and its own connection, so adding the same
                // handler twice advises twice and the source calls it twice per event.
                _ICADdyUndoRedoEvents_SinkHelper sinkHelper = new _ICADdyUndoRedoEvents_SinkHelper();
                int cookie;
                // The cookie returned here is the only key Unadvise accepts later, so it is stored
                // on the helper that the list keeps.
                this.m_ConnectionPoint.Advise(sinkHelper, out(cookie));
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSwitchStateBeforeDelegate = handler;
                // Keeping the helper in the list holds a .NET reference to it for as long as the
                // source may call it.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// Unregister OnSwitchStateBefore event handler
        public void remove_OnSwitchStateBefore(_ICADdyUndoRedoEvents_OnSwitchStateBeforeEventHandler handler) {
            lock (this) {
                // Nothing has been registered yet, or everything was already removed, so removing
                // is a no-op.
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                // The count is taken before removal, so a value of 1 means the helper about to be
                // removed is the last one.
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < cnt); i = (i + 1)) {
                    _ICADdyUndoRedoEvents_SinkHelper sinkHelper = ((_ICADdyUndoRedoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // Helpers registered for other events of this interface hold null in this
                    // field and are skipped. Delegate Equals compares target and method, so a new
                    // delegate built from the same method on the same object still matches.
                    if (((sinkHelper.m_OnSwitchStateBeforeDelegate != null) 
                                && sinkHelper.m_OnSwitchStateBeforeDelegate.Equals(handler))) {
                        // Only the first match is removed, so a handler added twice needs two
                        // removes. A handler that is not found leaves the list and the connection
                        // untouched.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: with helpers for OnUndoBefore and OnRedoAfter, the first remove
                        // sees cnt 2 and keeps the connection. The second sees cnt 1 and tears it
                        // down.
                        if ((cnt <= 1)) {
                            // Dropping the runtime wrapper and nulling both fields returns the
                            // provider to its starting state, so the next add calls Init again.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Leaving the loop is required as well as intended: the list has shrunk by
                        // one, so continuing up to the old cnt would index past its end.
                        break;
                    }
                }
            }
        }
        
        /// Register OnSwitchStateAfter event handler
        public void add_OnSwitchStateAfter(_ICADdyUndoRedoEvents_OnSwitchStateAfterEventHandler handler) {
            // Same lazy Init and advise sequence as OnSwitchStateBefore; only the helper field
            // that is set differs, and that field decides which source callback reaches this
            // handler.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICADdyUndoRedoEvents_SinkHelper sinkHelper = new _ICADdyUndoRedoEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out(cookie));
                sinkHelper.m_dwCookie = cookie;
                // Only this field is set on the new helper, so the helper forwards
                // OnSwitchStateAfter alone even though the source calls all methods of the
                // interface on it.
                sinkHelper.m_OnSwitchStateAfterDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// Unregister OnSwitchStateAfter event handler
        public void remove_OnSwitchStateAfter(_ICADdyUndoRedoEvents_OnSwitchStateAfterEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < cnt); i = (i + 1)) {
                    _ICADdyUndoRedoEvents_SinkHelper sinkHelper = ((_ICADdyUndoRedoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // Matching on the OnSwitchStateAfter field alone means a delegate also
                    // registered for another event is not touched by this remove.
                    if (((sinkHelper.m_OnSwitchStateAfterDelegate != null) 
                                && sinkHelper.m_OnSwitchStateAfterDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((cnt <= 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// Register OnUndoBefore event handler
        public void add_OnUndoBefore(_ICADdyUndoRedoEvents_OnUndoBeforeEventHandler handler) {
            // Adds share one connection point and one list with every other event of this
            // interface; only the first add of any of them triggers Init.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICADdyUndoRedoEvents_SinkHelper sinkHelper = new _ICADdyUndoRedoEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out(cookie));
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnUndoBeforeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// Unregister OnUndoBefore event handler
        public void remove_OnUndoBefore(_ICADdyUndoRedoEvents_OnUndoBeforeEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < cnt); i = (i + 1)) {
                    _ICADdyUndoRedoEvents_SinkHelper sinkHelper = ((_ICADdyUndoRedoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // The search runs over helpers of all undo/redo events, using the OnUndoBefore
                    // field to pick out this event's own entries.
                    if (((sinkHelper.m_OnUndoBeforeDelegate != null) 
                                && sinkHelper.m_OnUndoBeforeDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // The teardown depends on the total count across all events, not on this
                        // event alone, so the connection stays open while any handler of the
                        // interface remains.
                        if ((cnt <= 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// Register OnUndoAfter event handler
        public void add_OnUndoAfter(_ICADdyUndoRedoEvents_OnUndoAfterEventHandler handler) {
            // Same add pattern; each call costs one Advise on the source.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICADdyUndoRedoEvents_SinkHelper sinkHelper = new _ICADdyUndoRedoEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out(cookie));
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnUndoAfterDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// Unregister OnUndoAfter event handler
        public void remove_OnUndoAfter(_ICADdyUndoRedoEvents_OnUndoAfterEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < cnt); i = (i + 1)) {
                    _ICADdyUndoRedoEvents_SinkHelper sinkHelper = ((_ICADdyUndoRedoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((sinkHelper.m_OnUndoAfterDelegate != null) 
                                && sinkHelper.m_OnUndoAfterDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // When this removes the very last helper, the connection point is released
                        // even though other remove methods of this interface may be called later;
                        // they return early on the null list.
                        if ((cnt <= 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// Register OnRedoBefore event handler
        public void add_OnRedoBefore(_ICADdyUndoRedoEvents_OnRedoBeforeEventHandler handler) {
            // Each registration becomes a separate connection on the source, identified by its own
            // cookie.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICADdyUndoRedoEvents_SinkHelper sinkHelper = new _ICADdyUndoRedoEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out(cookie));
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRedoBeforeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// Unregister OnRedoBefore event handler
        public void remove_OnRedoBefore(_ICADdyUndoRedoEvents_OnRedoBeforeEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < cnt); i = (i + 1)) {
                    _ICADdyUndoRedoEvents_SinkHelper sinkHelper = ((_ICADdyUndoRedoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((sinkHelper.m_OnRedoBeforeDelegate != null) 
                                && sinkHelper.m_OnRedoBeforeDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise comes after the list removal, so if it throws the helper is
                        // already out of the list while the connection point is still held.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((cnt <= 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// Register OnRedoAfter event handler
        public void add_OnRedoAfter(_ICADdyUndoRedoEvents_OnRedoAfterEventHandler handler) {
            // The lock is on the provider instance, so adds and removes for every event of this
            // interface run one at a time.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICADdyUndoRedoEvents_SinkHelper sinkHelper = new _ICADdyUndoRedoEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out(cookie));
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRedoAfterDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// Unregister OnRedoAfter event handler
        public void remove_OnRedoAfter(_ICADdyUndoRedoEvents_OnRedoAfterEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < cnt); i = (i + 1)) {
                    _ICADdyUndoRedoEvents_SinkHelper sinkHelper = ((_ICADdyUndoRedoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((sinkHelper.m_OnRedoAfterDelegate != null) 
                                && sinkHelper.m_OnRedoAfterDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // A value of 0 cannot occur here, because an empty list never enters the
                        // loop body.
                        if ((cnt <= 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// Register OnClearBefore event handler
        public void add_OnClearBefore(_ICADdyUndoRedoEvents_OnClearBeforeEventHandler handler) {
            // Same lazy Init, one helper and one Advise per handler.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICADdyUndoRedoEvents_SinkHelper sinkHelper = new _ICADdyUndoRedoEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out(cookie));
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClearBeforeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// Unregister OnClearBefore event handler
        public void remove_OnClearBefore(_ICADdyUndoRedoEvents_OnClearBeforeEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < cnt); i = (i + 1)) {
                    _ICADdyUndoRedoEvents_SinkHelper sinkHelper = ((_ICADdyUndoRedoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // A null handler never matches, because Equals on a non-null delegate returns
                    // false for null.
                    if (((sinkHelper.m_OnClearBeforeDelegate != null) 
                                && sinkHelper.m_OnClearBeforeDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((cnt <= 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// Register OnClearAfter event handler
        public void add_OnClearAfter(_ICADdyUndoRedoEvents_OnClearAfterEventHandler handler) {
            // Registration follows the same steps as the other undo/redo events.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICADdyUndoRedoEvents_SinkHelper sinkHelper = new _ICADdyUndoRedoEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out(cookie));
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClearAfterDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// Unregister OnClearAfter event handler
        public void remove_OnClearAfter(_ICADdyUndoRedoEvents_OnClearAfterEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < cnt); i = (i + 1)) {
                    _ICADdyUndoRedoEvents_SinkHelper sinkHelper = ((_ICADdyUndoRedoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((sinkHelper.m_OnClearAfterDelegate != null) 
                                && sinkHelper.m_OnClearAfterDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Last helper of the interface gone: release and reset, exactly as in the
                        // other remove methods.
                        if ((cnt <= 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// The container must implement IConnectionPointContainer, or the cast throws. No
        /// connection is made until the first add.
        /// </summary>
        public _ICADdyUndoRedoEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Suppressing finalization after the explicit call keeps the finalizer from running a
            // second time when the object is collected.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// Sink helper for _ICADdyCommandEvents Interface
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICADdyCommandEvents_SinkHelper : _ICADdyCommandEvents {
        /// <summary>
        /// Set by the provider right after Advise; while it is null, Execute answers 0 to the
        /// source.
        /// </summary>
        public _ICADdyCommandEvents_ExecuteEventHandler m_ExecuteDelegate;
        /// <summary>
        /// The cookie from Advise, kept so that remove can pass it to Unadvise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The handler's return value goes straight back to the source. A multicast delegate
        /// returns the value of its last invocation, and 0 is returned when no handler is set.
        /// </summary>
        public int Execute(int pCmd, int pData, string bstrCommand) {
            if ((this.m_ExecuteDelegate != null)) {
                return this.m_ExecuteDelegate(pCmd, pData, bstrCommand);
            }
            else {
                return 0;
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates helpers; they start unattached until the
        /// provider stores the cookie and the delegate.
        /// </summary>
        internal _ICADdyCommandEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ExecuteDelegate = null;
        }
    }
    
    /// EventProvider implementation for _ICADdyCommandEvents Interface
    internal sealed class _ICADdyCommandEvents_EventProvider : _ICADdyCommandEvents_Event, System.IDisposable {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init() {
            IConnectionPoint tmp;
            // Interface ID of the command event interface whose connection point this provider
            // advises on.
            Guid tmp2 = new Guid(new byte[] { 1, 202, 213, 68, 246, 43, 212, 17, 172, 143, 0, 16, 90, 73, 37, 252 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref(tmp2), out(tmp));
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// Register Execute event handler
        public void add_Execute(_ICADdyCommandEvents_ExecuteEventHandler handler) {
            // Same lazy Init and per-handler Advise as the undo/redo provider, with a single event
            // for this interface.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICADdyCommandEvents_SinkHelper sinkHelper = new _ICADdyCommandEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out(cookie));
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ExecuteDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// Unregister Execute event handler
        public void remove_Execute(_ICADdyCommandEvents_ExecuteEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < cnt); i = (i + 1)) {
                    _ICADdyCommandEvents_SinkHelper sinkHelper = ((_ICADdyCommandEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // Every helper here carries only an Execute delegate, so the null check skips
                    // just those left unset.
                    if (((sinkHelper.m_ExecuteDelegate != null) 
                                && sinkHelper.m_ExecuteDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Removing the last Execute handler releases the connection point; a later
                        // add looks it up again through Init.
                        if ((cnt <= 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast fails at once for a source without connection points, before any event is used.
        /// </summary>
        public _ICADdyCommandEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Suppressing finalization here stops the finalizer from running again later.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// Sink helper for _ICADdyTargetEvents Interface
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICADdyTargetEvents_SinkHelper : _ICADdyTargetEvents {
        /// <summary>
        /// One delegate per callback of the target interface; any left null makes the source's call
        /// to that method return without effect.
        /// </summary>
        public _ICADdyTargetEvents_TargetOpModelChangedEventHandler m_TargetOpModelChangedDelegate;
        public _ICADdyTargetEvents_TargetOp2DDraftChangedEventHandler m_TargetOp2DDraftChangedDelegate;
        public _ICADdyTargetEvents_TargetOp3DSpaceChangedEventHandler m_TargetOp3DSpaceChangedDelegate;
        public _ICADdyTargetEvents_TargetOpSketchboardChangedEventHandler m_TargetOpSketchboardChangedDelegate;
        public _ICADdyTargetEvents_TargetOp2DParentChangedEventHandler m_TargetOp2DParentChangedDelegate;
        public _ICADdyTargetEvents_TargetOp3DParentChangedEventHandler m_TargetOp3DParentChangedDelegate;
        public _ICADdyTargetEvents_TargetOp3DSolidsChangedEventHandler m_TargetOp3DSolidsChangedDelegate;
        /// <summary>
        /// Cookie from Advise, needed later to unadvise this helper.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Passes the model object from the source to the handler unchanged; nothing is returned to
        /// the source.
        /// </summary>
        public void TargetOpModelChanged(ValleNix.CADdyOpModel opModel) {
            if ((this.m_TargetOpModelChangedDelegate != null)) {
                this.m_TargetOpModelChangedDelegate(opModel);
            }
        }
        
        /// <summary>
        /// Called by the source with the new draft target, which is forwarded only if a handler is
        /// set.
        /// </summary>
        public void TargetOp2DDraftChanged(ValleNix.CADdyOp2DDraft op2DDraft) {
            if ((this.m_TargetOp2DDraftChangedDelegate != null)) {
                this.m_TargetOp2DDraftChangedDelegate(op2DDraft);
            }
        }
        
        /// <summary>
        /// Forwards the new 3D space target; with no handler the call is silently dropped.
        /// </summary>
        public void TargetOp3DSpaceChanged(ValleNix.CADdyOp3DSpace op3DSpace) {
            if ((this.m_TargetOp3DSpaceChangedDelegate != null)) {
                this.m_TargetOp3DSpaceChangedDelegate(op3DSpace);
            }
        }
        
        /// <summary>
        /// The three callbacks that take an ICADdyParent share a parameter type but use separate
        /// fields, so a handler set for one never receives the others.
        /// </summary>
        public void TargetOpSketchboardChanged(ValleNix.ICADdyParent opParent) {
            if ((this.m_TargetOpSketchboardChangedDelegate != null)) {
                this.m_TargetOpSketchboardChangedDelegate(opParent);
            }
        }
        
        /// <summary>
        /// Forwards the new 2D parent when its own delegate is set.
        /// </summary>
        public void TargetOp2DParentChanged(ValleNix.ICADdyParent opParent) {
            if ((this.m_TargetOp2DParentChangedDelegate != null)) {
                this.m_TargetOp2DParentChangedDelegate(opParent);
            }
        }
        
        /// <summary>
        /// Forwards the new 3D parent when its own delegate is set.
        /// </summary>
        public void TargetOp3DParentChanged(ValleNix.ICADdyParent opParent) {
            if ((this.m_TargetOp3DParentChangedDelegate != null)) {
                this.m_TargetOp3DParentChangedDelegate(opParent);
            }
        }
        
        /// <summary>
        /// Forwards the solids object the source passes, if a handler is set.
        /// </summary>
        public void TargetOp3DSolidsChanged(ValleNix.CADdyOp3DSolids opSolids) {
            if ((this.m_TargetOp3DSolidsChangedDelegate != null)) {
                this.m_TargetOp3DSolidsChangedDelegate(opSolids);
            }
        }
        
        /// <summary>
        /// Every callback starts disabled; whoever creates the helper fills in the cookie after
        /// Advise and the one delegate it wants forwarded.
        /// </summary>
        internal _ICADdyTargetEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_TargetOpModelChangedDelegate = null;
            this.m_TargetOp2DDraftChangedDelegate = null;
            this.m_TargetOp3DSpaceChangedDelegate = null;
            this.m_TargetOpSketchboardChangedDelegate = null;
            this.m_TargetOp2DParentChangedDelegate = null;
            this.m_TargetOp3DParentChangedDelegate = null;
            this.m_TargetOp3DSolidsChangedDelegate = null;
        }
    }
}
