/*
 * Bridges a COM component's outgoing event interfaces to .NET delegates. A sink helper implements
 * a COM event interface, and when the component calls one of its methods, the helper forwards the
 * argument to the delegate stored in the matching field. The event provider wraps the component's
 * IConnectionPointContainer and looks up the connection point on the first subscription. Every add
 * then creates a fresh sink helper, registers it with Advise and keeps it in a list together with
 * its cookie. Removing a handler finds its helper, calls Unadvise with that cookie, and releases
 * the connection point once the last helper is gone.
 */
namespace ValleNix
{
    /// <summary>
    /// ClassInterfaceType.None means COM clients see this object only through the event interface
    /// it implements, with no class interface generated for it.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICADdyScanTreeEvents_SinkHelper : ValleNix._ICADdyScanTreeEvents
    {
        /// <summary>
        /// Handler for this one subscription; it stays null until add_OnScanTree assigns it after
        /// Advise returns.
        /// </summary>
        public ValleNix._ICADdyScanTreeEvents_OnScanTreeEventHandler m_OnScanTreeDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper; remove_OnScanTree passes it
        /// to Unadvise to end exactly this connection.
        /// </summary>
        public int m_dwCookie;
        public void OnScanTree(ValleNix.ICADdyChild a)
        {
            // An unset handler turns the call from the component into a no-op instead of a null
            // reference error.
            if ((m_OnScanTreeDelegate != null))
            {
                this.m_OnScanTreeDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Only code in this assembly can create helpers; the provider fills in the cookie and the
        /// delegate after construction.
        /// </summary>
        internal _ICADdyScanTreeEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnScanTreeDelegate = null;
        }
    }
    internal sealed class _ICADdyScanTreeEvents_EventProvider : ValleNix._ICADdyScanTreeEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Source object passed to the constructor; only Init uses it, to look up the connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per add call, in subscription order; null before the first add and again
        /// after the last handler is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means either not yet initialized or fully released; add_OnScanTree tests it to
        /// decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pOutConnectionPoint;
            System.Guid theGuid;
            // These sixteen bytes form the ID of the event interface; the Guid constructor
            // requires exactly 16 bytes.
            byte[] tempArray = new byte[16] {
                    129,
                    2,
                    17,
                    92,
                    111,
                    214,
                    212,
                    17,
                    144,
                    151,
                    0,
                    96,
                    151,
                    75,
                    22,
                    107};
            theGuid = new System.Guid(tempArray);
            // A failing HRESULT from this call surfaces as an exception before m_ConnectionPoint
            // is assigned, so the field stays null and the next add retries Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref theGuid, out pOutConnectionPoint);
            m_ConnectionPoint = pOutConnectionPoint;
            // The list is created together with the connection point, so the two are always set or
            // cleared as a pair.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public void add_OnScanTree(ValleNix._ICADdyScanTreeEvents_OnScanTreeEventHandler eventSink)
        {
            // Locks on the provider itself, so adds and removes run one at a time and the list and
            // connection point change together.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Each subscription gets its own helper and its own connection: subscribing the
                // same handler twice makes two Advise calls and needs two removes.
                ValleNix._ICADdyScanTreeEvents_SinkHelper eventSinkHelper = new ValleNix._ICADdyScanTreeEvents_SinkHelper();
                int Cookie = 0;
                // Advise hands the helper to the component and returns the cookie that later
                // identifies it; if Advise throws, nothing is added to the list.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out Cookie);
                eventSinkHelper.m_dwCookie = Cookie;
                eventSinkHelper.m_OnScanTreeDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_OnScanTree(ValleNix._ICADdyScanTreeEvents_OnScanTreeEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means no subscription is active, so the call does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ValleNix._ICADdyScanTreeEvents_SinkHelper eventSinkHelper = ((ValleNix._ICADdyScanTreeEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate equality compares target and method, so the handler passed
                            // here need not be the same delegate object that was added; only the
                            // first matching helper is removed.
                            if (((eventSinkHelper.m_OnScanTreeDelegate != null) 
                                        && (eventSinkHelper.m_OnScanTreeDelegate.Equals(eventSink) == true)))
                            {
                                // The helper leaves the list before Unadvise runs, so if Unadvise
                                // throws, the helper is already gone from the list.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // count was read before RemoveAt. With 2 helpers, count is 2, one
                                // helper remains and the connection stays open. With 1 helper,
                                // count is 1, the list is now empty and the connection point is
                                // released.
                                if ((1 < count))
                                {
                                    return;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Nulling both fields returns the provider to its starting state,
                                // so the next add runs Init again.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                return;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                        // Reached when no helper holds an equal delegate; the list and connections
                        // are left unchanged.
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer; no connection is made until the first add.
        /// </summary>
        public _ICADdyScanTreeEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        public void Dispose()
        {
            // Invokes Object.Finalize on this instance through reflection, then tells the garbage
            // collector not to finalize it again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Sink for the attribute event interface. The component calls one of its eighteen methods, and
    /// each method forwards its argument, if any, to the delegate in the field named after that
    /// event.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ICADdyAttributeEvents_SinkHelper : ValleNix._ICADdyAttributeEvents
    {
        public ValleNix._ICADdyAttributeEvents_OnSplitEventHandler m_OnSplitDelegate;
        public ValleNix._ICADdyAttributeEvents_OnMergeEventHandler m_OnMergeDelegate;
        public ValleNix._ICADdyAttributeEvents_OnCopyEventHandler m_OnCopyDelegate;
        public ValleNix._ICADdyAttributeEvents_OnModifyEventHandler m_OnModifyDelegate;
        public ValleNix._ICADdyAttributeEvents_OnDeleteEventHandler m_OnDeleteDelegate;
        public ValleNix._ICADdyAttributeEvents_OnNotifyEventHandler m_OnNotifyDelegate;
        public ValleNix._ICADdyAttributeEvents_OnAddChildEventHandler m_OnAddChildDelegate;
        public ValleNix._ICADdyAttributeEvents_OnRemoveChildEventHandler m_OnRemoveChildDelegate;
        public ValleNix._ICADdyAttributeEvents_OnInitModifyEventHandler m_OnInitModifyDelegate;
        public ValleNix._ICADdyAttributeEvents_OnExitModifyEventHandler m_OnExitModifyDelegate;
        public ValleNix._ICADdyAttributeEvents_OnInitDynamicEventHandler m_OnInitDynamicDelegate;
        public ValleNix._ICADdyAttributeEvents_OnExitDynamicEventHandler m_OnExitDynamicDelegate;
        public ValleNix._ICADdyAttributeEvents_OnAbortDynamicEventHandler m_OnAbortDynamicDelegate;
        public ValleNix._ICADdyAttributeEvents_On2DModifyEventHandler m_On2DModifyDelegate;
        public ValleNix._ICADdyAttributeEvents_On3DModifyEventHandler m_On3DModifyDelegate;
        public ValleNix._ICADdyAttributeEvents_OnAddToParentEventHandler m_OnAddToParentDelegate;
        public ValleNix._ICADdyAttributeEvents_OnRemoveFromParentEventHandler m_OnRemoveFromParentDelegate;
        public ValleNix._ICADdyAttributeEvents_OnModifyAppearanceEventHandler m_OnModifyAppearanceDelegate;
        /// <summary>
        /// Identifies this helper's connection so that it can be passed to Unadvise later.
        /// </summary>
        public int m_dwCookie;
        public void OnSplit(ValleNix.ICADdyObject a)
        {
            if ((m_OnSplitDelegate != null))
            {
                this.m_OnSplitDelegate(a);
                return;
            }
        }
        public void OnMerge(ValleNix.ICADdyObject a)
        {
            if ((m_OnMergeDelegate != null))
            {
                this.m_OnMergeDelegate(a);
                return;
            }
        }
        public void OnCopy(ValleNix.ICADdyObject a)
        {
            if ((m_OnCopyDelegate != null))
            {
                this.m_OnCopyDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Events without data, such as this one, call their delegate with no arguments; a null
        /// field makes any of these methods a no-op.
        /// </summary>
        public void OnModify()
        {
            if ((m_OnModifyDelegate != null))
            {
                this.m_OnModifyDelegate();
                return;
            }
        }
        public void OnDelete()
        {
            if ((m_OnDeleteDelegate != null))
            {
                this.m_OnDeleteDelegate();
                return;
            }
        }
        public void OnNotify(ValleNix.CADdyAttributeEvent a)
        {
            if ((m_OnNotifyDelegate != null))
            {
                this.m_OnNotifyDelegate(a);
                return;
            }
        }
        public void OnAddChild(ValleNix.ICADdyObject a)
        {
            if ((m_OnAddChildDelegate != null))
            {
                this.m_OnAddChildDelegate(a);
                return;
            }
        }
        public void OnRemoveChild(ValleNix.ICADdyObject a)
        {
            if ((m_OnRemoveChildDelegate != null))
            {
                this.m_OnRemoveChildDelegate(a);
                return;
            }
        }
        public void OnInitModify()
        {
            if ((m_OnInitModifyDelegate != null))
            {
                this.m_OnInitModifyDelegate();
                return;
            }
        }
        public void OnExitModify()
        {
            if ((m_OnExitModifyDelegate != null))
            {
                this.m_OnExitModifyDelegate();
                return;
            }
        }
        public void OnInitDynamic()
        {
            if ((m_OnInitDynamicDelegate != null))
            {
                this.m_OnInitDynamicDelegate();
                return;
            }
        }
        public void OnExitDynamic()
        {
            if ((m_OnExitDynamicDelegate != null))
            {
                this.m_OnExitDynamicDelegate();
                return;
            }
        }
        public void OnAbortDynamic()
        {
            if ((m_OnAbortDynamicDelegate != null))
            {
                this.m_OnAbortDynamicDelegate();
                return;
            }
        }
        /// <summary>
        /// The transform value is passed straight through to the handler.
        /// </summary>
        public void On2DModify(CADDYDATATYPESLib.CADdy2DTransform a)
        {
            if ((m_On2DModifyDelegate != null))
            {
                this.m_On2DModifyDelegate(a);
                return;
            }
        }
        public void On3DModify(CADDYDATATYPESLib.CADdy3DTransform a)
        {
            if ((m_On3DModifyDelegate != null))
            {
                this.m_On3DModifyDelegate(a);
                return;
            }
        }
        public void OnAddToParent(ValleNix.ICADdyObject a)
        {
            if ((m_OnAddToParentDelegate != null))
            {
                this.m_OnAddToParentDelegate(a);
                return;
            }
        }
        public void OnRemoveFromParent(ValleNix.ICADdyObject a)
        {
            if ((m_OnRemoveFromParentDelegate != null))
            {
                this.m_OnRemoveFromParentDelegate(a);
                return;
            }
        }
        public void OnModifyAppearance()
        {
            if ((m_OnModifyAppearanceDelegate != null))
            {
                this.m_OnModifyAppearanceDelegate();
                return;
            }
        }
        /// <summary>
        /// All delegates start null, so every incoming event is ignored until a field is set.
        /// </summary>
        internal _ICADdyAttributeEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnSplitDelegate = null;
            m_OnMergeDelegate = null;
            m_OnCopyDelegate = null;
            m_OnModifyDelegate = null;
            m_OnDeleteDelegate = null;
            m_OnNotifyDelegate = null;
            m_OnAddChildDelegate = null;
            m_OnRemoveChildDelegate = null;
            m_OnInitModifyDelegate = null;
            m_OnExitModifyDelegate = null;
            m_OnInitDynamicDelegate = null;
            m_OnExitDynamicDelegate = null;
            m_OnAbortDynamicDelegate = null;
            m_On2DModifyDelegate = null;
            m_On3DModifyDelegate = null;
            m_OnAddToParentDelegate = null;
            m_OnRemoveFromParentDelegate = null;
            m_OnModifyAppearanceDelegate = null;
        }
    }
}
