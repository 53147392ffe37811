namespace GrymCore {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    /// <summary>
    ///   Provides an implementation of the connection point for the source interface
    ///       _IGrymHTMLViewControlEvents.
    /// </summary>
    internal sealed partial class _IGrymHTMLViewControlEvents_EventProvider : _IGrymHTMLViewControlEvents_Event, System.IDisposable {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds the sink helpers for every event of this interface, all advised on the one shared
        /// connection point. A helper created for one event still receives the others but forwards
        /// only its own.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add and again after the last remove. A non-null value means the
        /// helper list is not null either.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for the source interface by its IID and starts a new, empty
        /// helper list. Any add method calls this while m_ConnectionPoint is null, including after
        /// the last handler has been removed.
        /// </summary>
        private void Init() {
            IConnectionPoint tmp;
            Guid g = new Guid(new byte[] {
                        43,
                        46,
                        127,
                        102,
                        217,
                        125,
                        137,
                        78,
                        154,
                        181,
                        107,
                        9,
                        92,
                        14,
                        193,
                        112});
            // If the container has no connection point for this IID, this throws and
            // m_ConnectionPoint stays null, so the next add tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_OnLink(_IGrymHTMLViewControlEvents_OnLinkEventHandler handler) {
            // Locking on this serializes every add and remove on this provider, including the lazy
            // Init and the release of the connection point.
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGrymHTMLViewControlEvents_SinkHelper sinkHelper = new _IGrymHTMLViewControlEvents_SinkHelper();
                int cookie = 0;
                // Each handler gets its own sink and advise cookie, even when the same handler is
                // added twice. Advise runs before the delegate is stored, so an event arriving in
                // between finds a null delegate and is dropped. If Advise throws, the helper is
                // never added to the list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLinkDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_OnLink(_IGrymHTMLViewControlEvents_OnLinkEventHandler handler) {
            lock(this) {
                // The list is null before the first add and after the last remove, so removing at
                // those times does nothing.
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                        index = (index + 1)) {
                        _IGrymHTMLViewControlEvents_SinkHelper sinkHelper = ((_IGrymHTMLViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only helpers created by add_OnLink have this field set, so helpers for
                        // other events never match. Removing a handler that was never added
                        // changes nothing.
                        if (((sinkHelper.m_OnLinkDelegate != null) && (sinkHelper.m_OnLinkDelegate.Equals(handler) == true))) {
                            // The helper leaves the list before Unadvise runs. If Unadvise throws,
                            // the helper is already out of the list and its cookie is not tried
                            // again.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // cnt was read before this removal, so a value of 1 means the list is
                            // now empty. The connection point is then released and both fields are
                            // set to null, so the next add calls Init again.
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping at the first match means RemoveAt never shifts a later item
                            // under the running index. It also means a handler added twice needs
                            // two remove calls, each taking out one helper.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnButton(_IGrymHTMLViewControlEvents_OnButtonEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGrymHTMLViewControlEvents_SinkHelper sinkHelper = new _IGrymHTMLViewControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnButtonDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_OnButton(_IGrymHTMLViewControlEvents_OnButtonEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                        index = (index + 1)) {
                        _IGrymHTMLViewControlEvents_SinkHelper sinkHelper = ((_IGrymHTMLViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnButtonDelegate != null) && (sinkHelper.m_OnButtonDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt == 1)) {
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
        
        public void add_OnLeftMouseButtonClick(_IGrymHTMLViewControlEvents_OnLeftMouseButtonClickEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGrymHTMLViewControlEvents_SinkHelper sinkHelper = new _IGrymHTMLViewControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLeftMouseButtonClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_OnLeftMouseButtonClick(_IGrymHTMLViewControlEvents_OnLeftMouseButtonClickEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                        index = (index + 1)) {
                        _IGrymHTMLViewControlEvents_SinkHelper sinkHelper = ((_IGrymHTMLViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnLeftMouseButtonClickDelegate != null) && (sinkHelper.m_OnLeftMouseButtonClickDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt == 1)) {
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
        
        public void add_OnRightMouseButtonClick(_IGrymHTMLViewControlEvents_OnRightMouseButtonClickEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGrymHTMLViewControlEvents_SinkHelper sinkHelper = new _IGrymHTMLViewControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRightMouseButtonClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_OnRightMouseButtonClick(_IGrymHTMLViewControlEvents_OnRightMouseButtonClickEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                        index = (index + 1)) {
                        _IGrymHTMLViewControlEvents_SinkHelper sinkHelper = ((_IGrymHTMLViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnRightMouseButtonClickDelegate != null) && (sinkHelper.m_OnRightMouseButtonClickDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt == 1)) {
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
        
        public void add_OnHitTest(_IGrymHTMLViewControlEvents_OnHitTestEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGrymHTMLViewControlEvents_SinkHelper sinkHelper = new _IGrymHTMLViewControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnHitTestDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_OnHitTest(_IGrymHTMLViewControlEvents_OnHitTestEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                        index = (index + 1)) {
                        _IGrymHTMLViewControlEvents_SinkHelper sinkHelper = ((_IGrymHTMLViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnHitTestDelegate != null) && (sinkHelper.m_OnHitTestDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt == 1)) {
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
        /// No connection point is looked up here; that waits until the first add. The cast throws
        /// InvalidCastException if container does not implement IConnectionPointContainer.
        /// </summary>
        public _IGrymHTMLViewControlEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the cleanup in Finalize, then tells the garbage collector not to finalize this
        /// object again.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    /// COM sink for _ICalloutTabEvents. ClassInterface None exposes only the event interface to
    /// COM, and FHidden keeps the class out of type browsers. The provider sets only one delegate
    /// per instance, and events whose delegate is null are ignored.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICalloutTabEvents_SinkHelper : _ICalloutTabEvents {
        
        public _ICalloutTabEvents_OnActionEventHandler m_OnActionDelegate;
        
        public _ICalloutTabEvents_OnDestroyedEventHandler m_OnDestroyedDelegate;
        
        public _ICalloutTabEvents_OnLeftMouseButtonClickEventHandler m_OnLeftMouseButtonClickDelegate;
        
        /// <summary>
        /// Advise cookie. It stays 0 until the provider stores the value Advise returned, and
        /// remove methods need it for Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        public void OnAction(string actionID) {
            if ((this.m_OnActionDelegate != null)) {
                this.m_OnActionDelegate(actionID);
            }
        }
        
        public void OnDestroyed() {
            if ((this.m_OnDestroyedDelegate != null)) {
                this.m_OnDestroyedDelegate();
            }
        }
        
        /// <summary>
        /// The wikiWord string from the callout tab is passed on unchanged.
        /// </summary>
        public void OnLeftMouseButtonClick(string wikiWord) {
            if ((this.m_OnLeftMouseButtonClickDelegate != null)) {
                this.m_OnLeftMouseButtonClickDelegate(wikiWord);
            }
        }
        
        internal _ICalloutTabEvents_SinkHelper() {
            this.m_dwCookie = 0;
            m_OnActionDelegate = null;
            m_OnDestroyedDelegate = null;
            m_OnLeftMouseButtonClickDelegate = null;
        }
    }
    
    /// <summary>
    ///   Provides an implementation of the connection point for the source interface
    ///       _ICalloutTabEvents.
    /// </summary>
    internal sealed partial class _ICalloutTabEvents_EventProvider : _ICalloutTabEvents_Event, System.IDisposable {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lazy lookup as the HTML view provider, but for the _ICalloutTabEvents IID. Any add
        /// method calls this while m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            IConnectionPoint tmp;
            Guid g = new Guid(new byte[] {
                        233,
                        214,
                        179,
                        95,
                        221,
                        72,
                        123,
                        74,
                        176,
                        73,
                        94,
                        156,
                        95,
                        165,
                        28,
                        248});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Advises a new sink per handler, even for a repeated handler, and stores the delegate
        /// after the cookie. An event arriving before the delegate is stored is dropped.
        /// </summary>
        public void add_OnAction(_ICalloutTabEvents_OnActionEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ICalloutTabEvents_SinkHelper sinkHelper = new _ICalloutTabEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnActionDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose OnAction delegate equals handler. An unknown handler, or
        /// a call when nothing is subscribed, does nothing.
        /// </summary>
        public void remove_OnAction(_ICalloutTabEvents_OnActionEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                        index = (index + 1)) {
                        _ICalloutTabEvents_SinkHelper sinkHelper = ((_ICalloutTabEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnActionDelegate != null) && (sinkHelper.m_OnActionDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The last helper is gone, so the connection point is released and the
                            // next add looks it up again.
                            if ((cnt == 1)) {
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
        
        public void add_OnDestroyed(_ICalloutTabEvents_OnDestroyedEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ICalloutTabEvents_SinkHelper sinkHelper = new _ICalloutTabEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDestroyedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_OnDestroyed(_ICalloutTabEvents_OnDestroyedEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                        index = (index + 1)) {
                        _ICalloutTabEvents_SinkHelper sinkHelper = ((_ICalloutTabEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnDestroyedDelegate != null) && (sinkHelper.m_OnDestroyedDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt == 1)) {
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
        
        public void add_OnLeftMouseButtonClick(_ICalloutTabEvents_OnLeftMouseButtonClickEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ICalloutTabEvents_SinkHelper sinkHelper = new _ICalloutTabEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLeftMouseButtonClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_OnLeftMouseButtonClick(_ICalloutTabEvents_OnLeftMouseButtonClickEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                        index = (index + 1)) {
                        _ICalloutTabEvents_SinkHelper sinkHelper = ((_ICalloutTabEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnLeftMouseButtonClickDelegate != null) && (sinkHelper.m_OnLeftMouseButtonClickDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt == 1)) {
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
        /// The cast throws if container is not an IConnectionPointContainer. The lookup itself
        /// waits until the first add.
        /// </summary>
        public _ICalloutTabEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the cleanup in Finalize, then keeps the garbage collector from repeating it.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    /// COM sink for the auto-suggest combo box events. Only one of its three delegates is set per
    /// instance, and unset ones make the matching event a no-op.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IGrymControlAutoSuggestionComboBoxEvents_SinkHelper : _IGrymControlAutoSuggestionComboBoxEvents {
        
        public _IGrymControlAutoSuggestionComboBoxEvents_OnSelChangedEventHandler m_OnSelChangedDelegate;
        
        public _IGrymControlAutoSuggestionComboBoxEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        public _IGrymControlAutoSuggestionComboBoxEvents_OnEditChangedEventHandler m_OnEditChangedDelegate;
        
        public int m_dwCookie;
        
        public void OnSelChanged(object item) {
            if ((this.m_OnSelChangedDelegate != null)) {
                this.m_OnSelChangedDelegate(item);
            }
        }
        
        /// <summary>
        /// key and statusFeedback are passed on unchanged. Any use of statusFeedback is up to the
        /// handler.
        /// </summary>
        public void OnKeyDown(int key, IStatusFeedback statusFeedback) {
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(key, statusFeedback);
            }
        }
        
        public void OnEditChanged() {
            if ((this.m_OnEditChangedDelegate != null)) {
                this.m_OnEditChangedDelegate();
            }
        }
        
        internal _IGrymControlAutoSuggestionComboBoxEvents_SinkHelper() {
            this.m_dwCookie = 0;
            m_OnSelChangedDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnEditChangedDelegate = null;
        }
    }
    
    /// <summary>
    ///   Provides an implementation of the connection point for the source interface
    ///       _IGrymControlAutoSuggestionComboBoxEvents.
    /// </summary>
    internal sealed partial class _IGrymControlAutoSuggestionComboBoxEvents_EventProvider : _IGrymControlAutoSuggestionComboBoxEvents_Event, System.IDisposable {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the combo box event connection point and starts a new helper list. Any add
        /// method calls this while m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            IConnectionPoint tmp;
            Guid g = new Guid(new byte[] {
                        207,
                        89,
                        181,
                        68,
                        25,
                        144,
                        217,
                        66,
                        189,
                        140,
                        127,
                        22,
                        60,
                        208,
                        164,
                        181});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// One sink and one cookie per handler, advised before the delegate is stored. If Advise
        /// throws, nothing is added to the list.
        /// </summary>
        public void add_OnSelChanged(_IGrymControlAutoSuggestionComboBoxEvents_OnSelChangedEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGrymControlAutoSuggestionComboBoxEvents_SinkHelper sinkHelper = new _IGrymControlAutoSuggestionComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSelChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Only helpers from add_OnSelChanged match. The break after a match keeps the index valid
        /// and removes just one subscription of a repeated handler.
        /// </summary>
        public void remove_OnSelChanged(_IGrymControlAutoSuggestionComboBoxEvents_OnSelChangedEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                        index = (index + 1)) {
                        _IGrymControlAutoSuggestionComboBoxEvents_SinkHelper sinkHelper = ((_IGrymControlAutoSuggestionComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnSelChangedDelegate != null) && (sinkHelper.m_OnSelChangedDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // cnt was read before RemoveAt, so 1 means no helpers remain and the
                            // connection point can be released.
                            if ((cnt == 1)) {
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
        
        public void add_OnKeyDown(_IGrymControlAutoSuggestionComboBoxEvents_OnKeyDownEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGrymControlAutoSuggestionComboBoxEvents_SinkHelper sinkHelper = new _IGrymControlAutoSuggestionComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnKeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_OnKeyDown(_IGrymControlAutoSuggestionComboBoxEvents_OnKeyDownEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                        index = (index + 1)) {
                        _IGrymControlAutoSuggestionComboBoxEvents_SinkHelper sinkHelper = ((_IGrymControlAutoSuggestionComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnKeyDownDelegate != null) && (sinkHelper.m_OnKeyDownDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt == 1)) {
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
        
        public void add_OnEditChanged(_IGrymControlAutoSuggestionComboBoxEvents_OnEditChangedEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGrymControlAutoSuggestionComboBoxEvents_SinkHelper sinkHelper = new _IGrymControlAutoSuggestionComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEditChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_OnEditChanged(_IGrymControlAutoSuggestionComboBoxEvents_OnEditChangedEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                        index = (index + 1)) {
                        _IGrymControlAutoSuggestionComboBoxEvents_SinkHelper sinkHelper = ((_IGrymControlAutoSuggestionComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnEditChangedDelegate != null) && (sinkHelper.m_OnEditChangedDelegate.Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt == 1)) {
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
        
        public _IGrymControlAutoSuggestionComboBoxEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the cleanup in Finalize, then suppresses finalization so it does not run twice.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    /// COM sink for _ICalloutEvents. It forwards OnClose and OnButtonAction only when the matching
    /// delegate is set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICalloutEvents_SinkHelper : _ICalloutEvents {
        
        public _ICalloutEvents_OnCloseEventHandler m_OnCloseDelegate;
        
        public _ICalloutEvents_OnButtonActionEventHandler m_OnButtonActionDelegate;
        
        public int m_dwCookie;
        
        public void OnClose() {
            if ((this.m_OnCloseDelegate != null)) {
                this.m_OnCloseDelegate();
            }
        }
        
        /// <summary>
        /// buttonIndex is passed on as received, with no range check here.
        /// </summary>
        public void OnButtonAction(int buttonIndex) {
            if ((this.m_OnButtonActionDelegate != null)) {
                this.m_OnButtonActionDelegate(buttonIndex);
            }
        }
        
        internal _ICalloutEvents_SinkHelper() {
            this.m_dwCookie = 0;
            m_OnCloseDelegate = null;
            m_OnButtonActionDelegate = null;
        }
    }
}
