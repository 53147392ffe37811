/*
 * Bridges events raised by COM objects to managed delegates, and declares imported COM classes and
 * the integer enums used with them. For each outgoing interface, an event provider wraps the
 * object's IConnectionPointContainer. Its add_ method connects lazily, creates one sink helper per
 * handler, advises that sink on the connection point and keeps it in a list together with its
 * cookie. When the COM source calls a method on a sink, the sink forwards the arguments to the
 * single delegate set on it. The matching remove_ method unadvises the first sink whose delegate
 * equals the handler; if that sink was the last one of any event kind, it releases the connection
 * point, so the next add starts again, and each provider guards its list and connection point with
 * lock(this).
 */
namespace GrymCore {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using System.Collections;
    
    
    /// <summary>
    /// COM sink for _IGrymHTMLViewControlEvents. The provider sets one delegate per instance, and
    /// events whose delegate is null are ignored.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IGrymHTMLViewControlEvents_SinkHelper : _IGrymHTMLViewControlEvents {
        
        /// <summary>
        /// Receives the url argument of OnLink unchanged. The provider assigns it only after Advise
        /// has returned, so an OnLink call arriving in that gap finds it null and is dropped.
        /// </summary>
        public _IGrymHTMLViewControlEvents_OnLinkEventHandler m_OnLinkDelegate;
        
        /// <summary>
        /// Public, so the provider can set it in add_OnButton and compare it in remove_OnButton. A
        /// sink made for any other event leaves it null, which is how remove_OnButton skips those
        /// sinks.
        /// </summary>
        public _IGrymHTMLViewControlEvents_OnButtonEventHandler m_OnButtonDelegate;
        
        /// <summary>
        /// Set by add_OnLeftMouseButtonClick. The element id from COM is handed over exactly as
        /// received.
        /// </summary>
        public _IGrymHTMLViewControlEvents_OnLeftMouseButtonClickEventHandler m_OnLeftMouseButtonClickDelegate;
        
        /// <summary>
        /// Holds the right-click handler. Left and right clicks travel through separate fields and
        /// separate sinks, even when one method handles both.
        /// </summary>
        public _IGrymHTMLViewControlEvents_OnRightMouseButtonClickEventHandler m_OnRightMouseButtonClickDelegate;
        
        /// <summary>
        /// Holds the hit-test handler, which receives an element id string just like the click
        /// handlers.
        /// </summary>
        public _IGrymHTMLViewControlEvents_OnHitTestEventHandler m_OnHitTestDelegate;
        
        /// <summary>
        /// Cookie that Advise returned for this sink. Remove passes it to Unadvise to detach
        /// exactly this sink and no other. It stays 0 from construction until Advise succeeds.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the COM source through the _IGrymHTMLViewControlEvents interface. Exceptions
        /// from the handler are not caught here and travel back toward the COM caller.
        /// </summary>
        public void OnLink(string url) {
            // Each sink carries only one delegate, so on any given sink four of the five methods
            // end at this check without doing anything.
            if ((this.m_OnLinkDelegate != null)) {
                this.m_OnLinkDelegate(url);
            }
        }
        
        /// <summary>
        /// Forwards the button id. With several OnButton handlers added, each has its own sink, so
        /// the source calls each sink and every handler runs once per event.
        /// </summary>
        public void OnButton(string buttonID) {
            if ((this.m_OnButtonDelegate != null)) {
                this.m_OnButtonDelegate(buttonID);
            }
        }
        
        /// <summary>
        /// Forwards the element id of a left click, if this sink was created for left clicks.
        /// </summary>
        public void OnLeftMouseButtonClick(string elementID) {
            if ((this.m_OnLeftMouseButtonClickDelegate != null)) {
                this.m_OnLeftMouseButtonClickDelegate(elementID);
            }
        }
        
        /// <summary>
        /// Same pattern for right clicks: the id goes to the delegate as it is.
        /// </summary>
        public void OnRightMouseButtonClick(string elementID) {
            if ((this.m_OnRightMouseButtonClickDelegate != null)) {
                this.m_OnRightMouseButtonClickDelegate(elementID);
            }
        }
        
        /// <summary>
        /// Forwards the element id of a hit test. Nothing is sent back to the COM source.
        /// </summary>
        public void OnHitTest(string elementID) {
            if ((this.m_OnHitTestDelegate != null)) {
                this.m_OnHitTestDelegate(elementID);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks. The provider fills in the cookie
        /// and one delegate after construction; until then these assignments leave the sink inert.
        /// </summary>
        internal _IGrymHTMLViewControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            m_OnLinkDelegate = null;
            m_OnButtonDelegate = null;
            m_OnLeftMouseButtonClickDelegate = null;
            m_OnRightMouseButtonClickDelegate = null;
            m_OnHitTestDelegate = null;
        }
    }
    
    
    /// <summary>
    ///   Provides an implementation of the connection point for the source interface
    ///       _IGrymHTMLViewControlEvents.
    /// </summary>
    internal sealed partial class _IGrymHTMLViewControlEvents_EventProvider : _IGrymHTMLViewControlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Cast from the object passed to the constructor. Only Init uses it, to look up the
        /// connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One list holds the sinks for all five event kinds on this provider. It is null before
        /// the first add and again after the last remove, and its count decides when the connection
        /// point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected. The add_ methods call Init when they see null, and the remove_
        /// methods reset it to null on the last removal.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the outgoing interface and starts an empty sink list.
        /// It runs only under the lock in an add_ method, and only while m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            IConnectionPoint tmp;
            // typeof(...).GUID yields the interface identifier taken from the Guid attribute of
            // the imported interface type.
            Guid g = typeof(_IGrymHTMLViewControlEvents).GUID;
            // A failing HRESULT from this call surfaces as an exception. In that case neither
            // field is assigned, and the add that called Init stops before creating a sink.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a handler: it connects if needed, creates a fresh sink, advises it, records
        /// the cookie and handler, then stores the sink. Adding the same handler twice makes two
        /// sinks with two cookies, so it runs twice per OnLink event until it is removed twice.
        /// </summary>
        public void add_OnLink(_IGrymHTMLViewControlEvents_OnLinkEventHandler handler) {
            // Locks on the provider instance, so adds and removes for every event kind of this
            // provider run one at a time.
            lock(this) {
                // Connects lazily, either on the first add or on the first add after the last
                // remove released the point.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // A separate sink per handler lets remove detach one handler by its own cookie
                // without touching the others.
                _IGrymHTMLViewControlEvents_SinkHelper sinkHelper = new _IGrymHTMLViewControlEvents_SinkHelper();
                int cookie = 0;
                // Registers the sink with the source, which may call it from this point on. If
                // Advise throws, the sink is never added to the list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // A null handler is accepted: its sink is still advised and listed. Remove never
                // matches that sink, because it skips sinks whose delegate is null.
                sinkHelper.m_OnLinkDelegate = handler;
                // The list keeps the sink referenced on the managed side and lets remove find its
                // cookie later.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Unsubscribes one registration of the handler by a linear search of the shared list.
        /// Removing a handler that was never added, or removing while nothing is connected, changes
        /// nothing.
        /// </summary>
        public void remove_OnLink(_IGrymHTMLViewControlEvents_OnLinkEventHandler handler) {
            lock(this) {
                // A null list means no sinks are advised, so there is nothing to remove.
                if ((m_aEventSinkHelpers != null)) {
                    // The count is read once before the loop. This stays correct because the loop
                    // breaks right after RemoveAt and never reads past the removed slot.
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                        index = (index + 1)) {
                        _IGrymHTMLViewControlEvents_SinkHelper sinkHelper = ((_IGrymHTMLViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Delegate Equals compares target and method, so a new delegate wrapping
                        // the same method on the same object matches the one that was added. If
                        // the handler was added twice, the sink added first is removed.
                        if (((sinkHelper.m_OnLinkDelegate != null) && (sinkHelper.m_OnLinkDelegate.Equals(handler) == true))) {
                            // The sink leaves the list before Unadvise, so if Unadvise throws, the
                            // sink is already gone from the list.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // cnt counts sinks of every event kind. Example: with one OnLink sink
                            // and one OnButton sink, removing OnLink sees cnt 2 and keeps the
                            // connection; removing OnButton afterwards sees cnt 1 and releases it.
                            if ((cnt == 1)) {
                                // Decrements the reference count of the runtime callable wrapper
                                // for the connection point that Init obtained.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing both fields returns the provider to its constructed
                                // state, so the next add runs Init again and gets the connection
                                // point anew.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one match, so each remove undoes exactly one add.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnLink, but the new sink carries only the OnButton delegate.
        /// </summary>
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
        
        /// <summary>
        /// Searches only the OnButton field of each sink. Sinks made for other events have it null
        /// and are skipped.
        /// </summary>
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
                            // Here cnt == 1 means this button sink was the last sink of any kind,
                            // not just the last OnButton sink.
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
        /// Subscribes a left-click handler with its own sink and cookie, connecting first if the
        /// provider is disconnected.
        /// </summary>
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
        
        /// <summary>
        /// The match uses the left-click field only, so sinks made by add_OnRightMouseButtonClick
        /// are never removed here.
        /// </summary>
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
        
        /// <summary>
        /// Subscribes a right-click handler. The connection point is shared with the other four
        /// event kinds.
        /// </summary>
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
        
        /// <summary>
        /// Removes the first right-click sink whose handler equals the argument, in the order the
        /// sinks were added.
        /// </summary>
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
        
        /// <summary>
        /// Subscribes a hit-test handler through a new advised sink.
        /// </summary>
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
        
        /// <summary>
        /// Removes one hit-test registration. Whether the connection point is released still
        /// depends on the count of all sinks.
        /// </summary>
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
        /// Stores the container only; no COM call is made until the first add. The cast throws
        /// InvalidCastException when the object does not implement IConnectionPointContainer.
        /// </summary>
        public _IGrymHTMLViewControlEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs Finalize directly, then calls SuppressFinalize so the garbage collector does not
        /// run it a second time for this object.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    /// COM sink for _ICalloutTabEvents, with one delegate field per event. Each instance made by
    /// its provider has at most one of them set, and calls for the other events are ignored.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICalloutTabEvents_SinkHelper : _ICalloutTabEvents {
        
        /// <summary>
        /// Receives the action id string from OnAction.
        /// </summary>
        public _ICalloutTabEvents_OnActionEventHandler m_OnActionDelegate;
        
        /// <summary>
        /// OnDestroyed carries no arguments, so its handler only learns that the event fired.
        /// </summary>
        public _ICalloutTabEvents_OnDestroyedEventHandler m_OnDestroyedDelegate;
        
        /// <summary>
        /// Handler for a left click on the tab. Its string argument is named wikiWord and is passed
        /// through as is.
        /// </summary>
        public _ICalloutTabEvents_OnLeftMouseButtonClickEventHandler m_OnLeftMouseButtonClickDelegate;
        
        /// <summary>
        /// Advise cookie, read by the provider's remove methods when they call Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards the action id when this sink was created by add_OnAction.
        /// </summary>
        public void OnAction(string actionID) {
            if ((this.m_OnActionDelegate != null)) {
                this.m_OnActionDelegate(actionID);
            }
        }
        
        /// <summary>
        /// Invokes the no-argument handler when one is set.
        /// </summary>
        public void OnDestroyed() {
            if ((this.m_OnDestroyedDelegate != null)) {
                this.m_OnDestroyedDelegate();
            }
        }
        
        /// <summary>
        /// Forwards the clicked word string to the handler.
        /// </summary>
        public void OnLeftMouseButtonClick(string wikiWord) {
            if ((this.m_OnLeftMouseButtonClickDelegate != null)) {
                this.m_OnLeftMouseButtonClickDelegate(wikiWord);
            }
        }
        
        /// <summary>
        /// Internal constructor. The sink starts with no handler and a zero cookie until the
        /// provider fills them in.
        /// </summary>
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
        
        /// <summary>
        /// Held from construction; Init queries it for the _ICalloutTabEvents connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Shared sink list for OnAction, OnDestroyed and OnLeftMouseButtonClick. It is null
        /// whenever the provider is disconnected.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point, which is null both before the first add and after the last sink is
        /// removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Connects on first use by looking up the point through the IID of _ICalloutTabEvents and
        /// creating an empty list.
        /// </summary>
        private void Init() {
            IConnectionPoint tmp;
            Guid g = typeof(_ICalloutTabEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Registers an OnAction handler through a new sink. Each call advises another sink, even
        /// for a handler that is already registered.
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
        /// Removes one OnAction registration and disconnects if it was the last sink of any kind.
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
                            // Example: after add_OnAction and add_OnDestroyed, removing the action
                            // handler sees cnt 2 and stays connected.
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
        /// Registers an OnDestroyed handler with its own sink and cookie.
        /// </summary>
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
        
        /// <summary>
        /// Removes one OnDestroyed registration, matched by delegate equality.
        /// </summary>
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
        
        /// <summary>
        /// Registers a handler for left clicks on the tab.
        /// </summary>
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
        
        /// <summary>
        /// Removes one left-click registration. Sinks for the other two event kinds on the same
        /// list are skipped by the null check.
        /// </summary>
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
        /// Casts the source object to IConnectionPointContainer. The connection is deferred until
        /// the first add.
        /// </summary>
        public _ICalloutTabEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calls Finalize and then stops the garbage collector from finalizing this object again.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    /// COM sink for _IGrymControlAutoSuggestionComboBoxEvents. A sink serves exactly one of three
    /// events, depending on which delegate its provider set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IGrymControlAutoSuggestionComboBoxEvents_SinkHelper : _IGrymControlAutoSuggestionComboBoxEvents {
        
        /// <summary>
        /// Handler for selection changes, receiving the item as an object.
        /// </summary>
        public _IGrymControlAutoSuggestionComboBoxEvents_OnSelChangedEventHandler m_OnSelChangedDelegate;
        
        /// <summary>
        /// Handler for key presses. It gets the key code and the IStatusFeedback reference supplied
        /// by the source.
        /// </summary>
        public _IGrymControlAutoSuggestionComboBoxEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        /// <summary>
        /// Handler for changes to the edit text, which carry no arguments.
        /// </summary>
        public _IGrymControlAutoSuggestionComboBoxEvents_OnEditChangedEventHandler m_OnEditChangedDelegate;
        
        /// <summary>
        /// Cookie from Advise, passed to Unadvise on removal.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Passes the selected item through without inspecting or converting it.
        /// </summary>
        public void OnSelChanged(object item) {
            if ((this.m_OnSelChangedDelegate != null)) {
                this.m_OnSelChangedDelegate(item);
            }
        }
        
        /// <summary>
        /// Hands both the key and the feedback object to the handler. The sink itself stores
        /// neither of them.
        /// </summary>
        public void OnKeyDown(int key, IStatusFeedback statusFeedback) {
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(key, statusFeedback);
            }
        }
        
        /// <summary>
        /// Invokes the edit handler when one is set.
        /// </summary>
        public void OnEditChanged() {
            if ((this.m_OnEditChangedDelegate != null)) {
                this.m_OnEditChangedDelegate();
            }
        }
        
        /// <summary>
        /// Creates an empty sink. The cookie and one delegate are set by the provider after Advise.
        /// </summary>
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
        
        /// <summary>
        /// Container cast in the constructor. Init queries it once per connection.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// The sinks for all three combo box events share this list.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Non-null only while at least one sink is advised.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for _IGrymControlAutoSuggestionComboBoxEvents and starts a
        /// new list.
        /// </summary>
        private void Init() {
            IConnectionPoint tmp;
            Guid g = typeof(_IGrymControlAutoSuggestionComboBoxEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adds a selection-change handler through a dedicated sink.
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
        /// Removes the first sink whose selection-change delegate equals the handler.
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
        /// Adds a key-down handler, which will receive the key and feedback object from its sink.
        /// </summary>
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
        
        /// <summary>
        /// Removes one key-down registration, leaving other key-down sinks in place.
        /// </summary>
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
                            // The release happens only when the removed sink was alone in the
                            // list, whatever event it served.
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
        /// Adds an edit-change handler, connecting first if needed.
        /// </summary>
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
        
        /// <summary>
        /// Removes one edit-change registration.
        /// </summary>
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
        
        /// <summary>
        /// Keeps the container; no connection is made here.
        /// </summary>
        public _IGrymControlAutoSuggestionComboBoxEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calls Finalize, then suppresses further finalization of this object.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    /// COM sink for _ICalloutEvents with two events: a close notification without arguments and a
    /// button action carrying an integer.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICalloutEvents_SinkHelper : _ICalloutEvents {
        
        /// <summary>
        /// Handler for OnClose.
        /// </summary>
        public _ICalloutEvents_OnCloseEventHandler m_OnCloseDelegate;
        
        /// <summary>
        /// Handler for OnButtonAction, which receives the buttonIndex integer unchanged.
        /// </summary>
        public _ICalloutEvents_OnButtonActionEventHandler m_OnButtonActionDelegate;
        
        /// <summary>
        /// Cookie used by the provider's remove methods.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Invokes the close handler when one is set.
        /// </summary>
        public void OnClose() {
            if ((this.m_OnCloseDelegate != null)) {
                this.m_OnCloseDelegate();
            }
        }
        
        /// <summary>
        /// Forwards the integer to the handler.
        /// </summary>
        public void OnButtonAction(int buttonIndex) {
            if ((this.m_OnButtonActionDelegate != null)) {
                this.m_OnButtonActionDelegate(buttonIndex);
            }
        }
        
        /// <summary>
        /// Internal constructor producing an inert sink.
        /// </summary>
        internal _ICalloutEvents_SinkHelper() {
            this.m_dwCookie = 0;
            m_OnCloseDelegate = null;
            m_OnButtonActionDelegate = null;
        }
    }
	#region _IBaseCollectionEvents_SinkHelper
	/// <summary>
	/// COM sink for _IBaseCollectionEvents. That interface has a single event, so every sink made
	/// by add_OnCollectionChanged serves it.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IBaseCollectionEvents_SinkHelper:_IBaseCollectionEvents
	{
		/// <summary>
		/// Cookie returned by Advise.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// The one handler. It stays null only if add_OnCollectionChanged was called with null.
		/// </summary>
		public _IBaseCollectionEvents_OnCollectionChangedEventHandler m_OnCollectionChangedDelegate;
		/// <summary>
		/// Invokes the handler with no arguments when the source reports a collection change.
		/// </summary>
		public void OnCollectionChanged()
		{
			if(m_OnCollectionChangedDelegate != null)
				m_OnCollectionChangedDelegate(); 
		}
		/// <summary>
		/// Starts with a zero cookie and no handler.
		/// </summary>
		internal _IBaseCollectionEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnCollectionChangedDelegate = null;
		}
	};
	#endregion
	#region _IBaseCollectionEvents_EventProvider
	sealed partial class _IBaseCollectionEvents_EventProvider : _IBaseCollectionEvents_Event, IDisposable
	{
		/// <summary>
		/// Container cast from the constructor argument.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Sink list in which every entry serves OnCollectionChanged, so cnt == 1 here simply means
		/// the last handler.
		/// </summary>
		System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Connection point, null while disconnected.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Connects by looking up the point for _IBaseCollectionEvents and creating an empty list.
		/// </summary>
		void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			Guid CTGuid = typeof(_IBaseCollectionEvents).GUID;
			// FindConnectionPoint is keyed by the IID of the outgoing interface.
			m_ConnectionPointContainer.FindConnectionPoint(ref CTGuid, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Adds a collection-change handler under the lock, connecting first if needed.
		/// </summary>
		public void add_OnCollectionChanged(_IBaseCollectionEvents_OnCollectionChangedEventHandler TheDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();
				_IBaseCollectionEvents_SinkHelper EventSink = new _IBaseCollectionEvents_SinkHelper();
				Int32 nCookie;
				// Hands the sink to the source and receives its cookie.
				m_ConnectionPoint.Advise( EventSink, out nCookie );
				EventSink.m_dwCookie = nCookie;
				EventSink.m_OnCollectionChangedDelegate = TheDelegate;
				m_aEventSinkHelpers.Add( EventSink );
			}
		}
		/// <summary>
		/// Removes one registration of the handler and disconnects when it was the last one.
		/// </summary>
		public void remove_OnCollectionChanged(_IBaseCollectionEvents_OnCollectionChangedEventHandler TheDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i = 0; i < cnt; i++ )
					{
						_IBaseCollectionEvents_SinkHelper EventSink = (_IBaseCollectionEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(EventSink.m_OnCollectionChangedDelegate != null &&
							EventSink.m_OnCollectionChangedDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
							// With two handlers added, the first removal sees cnt 2 and keeps the
							// connection; the second sees cnt 1 and releases it.
							if(cnt == 1)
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
		/// Stores the source as an IConnectionPointContainer. The cast fails for any other object.
		/// </summary>
		public _IBaseCollectionEvents_EventProvider(Object Source)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)Source;
		}
		/// <summary>
		/// Calls Finalize, then SuppressFinalize.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	};
	#endregion
	#region _IBaseViewFrameEvents_SinkHelper
	/// <summary>
	/// COM sink for _IBaseViewFrameEvents with four events: two without arguments and two that
	/// carry a BaseFrameViewMode.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IBaseViewFrameEvents_SinkHelper:_IBaseViewFrameEvents
	{
		/// <summary>
		/// Cookie from Advise.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Activation handler.
		/// </summary>
		public _IBaseViewFrameEvents_OnActivateEventHandler m_OnActivateDelegate;
		/// <summary>
		/// Deactivation handler.
		/// </summary>
		public _IBaseViewFrameEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
		/// <summary>
		/// Handler called before the view mode changes, with the mode the source passes.
		/// </summary>
		public _IBaseViewFrameEvents_OnBeforeViewModeChangeEventHandler m_OnBeforeViewModeChangeDelegate;
		/// <summary>
		/// Handler called after the view mode changes.
		/// </summary>
		public _IBaseViewFrameEvents_OnAfterViewModeChangeEventHandler m_OnAfterViewModeChangeDelegate;
		/// <summary>
		/// Invokes the activation handler when one is set.
		/// </summary>
		public void OnActivate()
		{
			if(m_OnActivateDelegate != null)
				m_OnActivateDelegate(); 
		}
		/// <summary>
		/// Invokes the deactivation handler when one is set.
		/// </summary>
		public void OnDeactivate()
		{
			if(m_OnDeactivateDelegate != null)
				m_OnDeactivateDelegate(); 
		}
		/// <summary>
		/// Passes the enum value through unchecked, so a value outside the two named members still
		/// reaches the handler.
		/// </summary>
		public void OnBeforeViewModeChange(BaseFrameViewMode ViewMode)
		{
			if(m_OnBeforeViewModeChangeDelegate != null)
				m_OnBeforeViewModeChangeDelegate(ViewMode); 
		}
		/// <summary>
		/// Same pass-through for the notification after the change.
		/// </summary>
		public void OnAfterViewModeChange(BaseFrameViewMode ViewMode)
		{
			if(m_OnAfterViewModeChangeDelegate != null)
				m_OnAfterViewModeChangeDelegate(ViewMode); 
		}
		/// <summary>
		/// Builds an inert sink for the provider to fill in.
		/// </summary>
		internal _IBaseViewFrameEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnActivateDelegate = null;
			m_OnDeactivateDelegate = null;
			m_OnBeforeViewModeChangeDelegate = null;
			m_OnAfterViewModeChangeDelegate = null;
		}
	};
	#endregion
	#region _IBaseViewFrameEvents_EventProvider
	sealed partial class _IBaseViewFrameEvents_EventProvider : _IBaseViewFrameEvents_Event, IDisposable
	{
		/// <summary>
		/// Container from the constructor, queried only by Init.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One list for sinks of all four view frame events.
		/// </summary>
		System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Connection point, null while no sink is advised.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the point for _IBaseViewFrameEvents and starts an empty list.
		/// </summary>
		void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			Guid CTGuid = typeof(_IBaseViewFrameEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref CTGuid, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Adds an activation handler with its own sink.
		/// </summary>
		public void add_OnActivate(_IBaseViewFrameEvents_OnActivateEventHandler TheDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();
				_IBaseViewFrameEvents_SinkHelper EventSink = new _IBaseViewFrameEvents_SinkHelper();
				Int32 nCookie;
				m_ConnectionPoint.Advise( EventSink, out nCookie );
				EventSink.m_dwCookie = nCookie;
				EventSink.m_OnActivateDelegate = TheDelegate;
				m_aEventSinkHelpers.Add( EventSink );
			}
		}
		/// <summary>
		/// Removes one activation registration by delegate equality.
		/// </summary>
		public void remove_OnActivate(_IBaseViewFrameEvents_OnActivateEventHandler TheDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i = 0; i < cnt; i++ )
					{
						_IBaseViewFrameEvents_SinkHelper EventSink = (_IBaseViewFrameEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(EventSink.m_OnActivateDelegate != null &&
							EventSink.m_OnActivateDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
							// The four event kinds share the list. Example: with an activation
							// sink and a deactivation sink, removing either one sees cnt 2 and
							// keeps the connection.
							if(cnt == 1)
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
		/// Adds a deactivation handler.
		/// </summary>
		public void add_OnDeactivate(_IBaseViewFrameEvents_OnDeactivateEventHandler TheDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();
				_IBaseViewFrameEvents_SinkHelper EventSink = new _IBaseViewFrameEvents_SinkHelper();
				Int32 nCookie;
				m_ConnectionPoint.Advise( EventSink, out nCookie );
				EventSink.m_dwCookie = nCookie;
				EventSink.m_OnDeactivateDelegate = TheDelegate;
				m_aEventSinkHelpers.Add( EventSink );
			}
		}
		/// <summary>
		/// Removes one deactivation registration.
		/// </summary>
		public void remove_OnDeactivate(_IBaseViewFrameEvents_OnDeactivateEventHandler TheDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i = 0; i < cnt; i++ )
					{
						_IBaseViewFrameEvents_SinkHelper EventSink = (_IBaseViewFrameEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(EventSink.m_OnDeactivateDelegate != null &&
							EventSink.m_OnDeactivateDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
							if(cnt == 1)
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
		/// Adds a handler for the notification before a mode change.
		/// </summary>
		public void add_OnBeforeViewModeChange(_IBaseViewFrameEvents_OnBeforeViewModeChangeEventHandler TheDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();
				_IBaseViewFrameEvents_SinkHelper EventSink = new _IBaseViewFrameEvents_SinkHelper();
				Int32 nCookie;
				m_ConnectionPoint.Advise( EventSink, out nCookie );
				EventSink.m_dwCookie = nCookie;
				EventSink.m_OnBeforeViewModeChangeDelegate = TheDelegate;
				m_aEventSinkHelpers.Add( EventSink );
			}
		}
		/// <summary>
		/// Removes one before-change registration.
		/// </summary>
		public void remove_OnBeforeViewModeChange(_IBaseViewFrameEvents_OnBeforeViewModeChangeEventHandler TheDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i = 0; i < cnt; i++ )
					{
						_IBaseViewFrameEvents_SinkHelper EventSink = (_IBaseViewFrameEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(EventSink.m_OnBeforeViewModeChangeDelegate != null &&
							EventSink.m_OnBeforeViewModeChangeDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
							if(cnt == 1)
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
		/// Adds a handler for the notification after a mode change.
		/// </summary>
		public void add_OnAfterViewModeChange(_IBaseViewFrameEvents_OnAfterViewModeChangeEventHandler TheDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();
				_IBaseViewFrameEvents_SinkHelper EventSink = new _IBaseViewFrameEvents_SinkHelper();
				Int32 nCookie;
				m_ConnectionPoint.Advise( EventSink, out nCookie );
				EventSink.m_dwCookie = nCookie;
				EventSink.m_OnAfterViewModeChangeDelegate = TheDelegate;
				m_aEventSinkHelpers.Add( EventSink );
			}
		}
		/// <summary>
		/// Removes one after-change registration and disconnects if no sinks remain.
		/// </summary>
		public void remove_OnAfterViewModeChange(_IBaseViewFrameEvents_OnAfterViewModeChangeEventHandler TheDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i = 0; i < cnt; i++ )
					{
						_IBaseViewFrameEvents_SinkHelper EventSink = (_IBaseViewFrameEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(EventSink.m_OnAfterViewModeChangeDelegate != null &&
							EventSink.m_OnAfterViewModeChangeDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
							if(cnt == 1)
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
		/// Stores the container; Init runs later, on the first add.
		/// </summary>
		public _IBaseViewFrameEvents_EventProvider(Object Source)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)Source;
		}
		/// <summary>
		/// Calls Finalize, then suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	};
	#endregion
	#region _ICalloutEvents_EventProvider
	sealed partial class _ICalloutEvents_EventProvider : _ICalloutEvents_Event, IDisposable
	{
		/// <summary>
		/// Container from the constructor.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One list for the close and button-action sinks.
		/// </summary>
		System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Connection point, null while disconnected.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the point for _ICalloutEvents and starts an empty list.
		/// </summary>
		void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			Guid CTGuid = typeof(_ICalloutEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref CTGuid, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Adds a close handler with its own sink and cookie.
		/// </summary>
		public void add_OnClose(_ICalloutEvents_OnCloseEventHandler TheDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();
				_ICalloutEvents_SinkHelper EventSink = new _ICalloutEvents_SinkHelper();
				Int32 nCookie;
				m_ConnectionPoint.Advise( EventSink, out nCookie );
				EventSink.m_dwCookie = nCookie;
				EventSink.m_OnCloseDelegate = TheDelegate;
				m_aEventSinkHelpers.Add( EventSink );
			}
		}
		/// <summary>
		/// Removes one close registration by delegate equality.
		/// </summary>
		public void remove_OnClose(_ICalloutEvents_OnCloseEventHandler TheDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i = 0; i < cnt; i++ )
					{
						_ICalloutEvents_SinkHelper EventSink = (_ICalloutEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(EventSink.m_OnCloseDelegate != null &&
							EventSink.m_OnCloseDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
							if(cnt == 1)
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
		/// Adds a button-action handler; its sink forwards the integer argument.
		/// </summary>
		public void add_OnButtonAction(_ICalloutEvents_OnButtonActionEventHandler TheDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();
				_ICalloutEvents_SinkHelper EventSink = new _ICalloutEvents_SinkHelper();
				Int32 nCookie;
				m_ConnectionPoint.Advise( EventSink, out nCookie );
				EventSink.m_dwCookie = nCookie;
				EventSink.m_OnButtonActionDelegate = TheDelegate;
				m_aEventSinkHelpers.Add( EventSink );
			}
		}
		/// <summary>
		/// Removes one button-action registration.
		/// </summary>
		public void remove_OnButtonAction(_ICalloutEvents_OnButtonActionEventHandler TheDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i = 0; i < cnt; i++ )
					{
						_ICalloutEvents_SinkHelper EventSink = (_ICalloutEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(EventSink.m_OnButtonActionDelegate != null &&
							EventSink.m_OnButtonActionDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
							// Reached only when the removed sink was the only one, either a close
							// sink or a button-action sink.
							if(cnt == 1)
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
		/// Stores the container; the cast fails for objects without IConnectionPointContainer.
		/// </summary>
		public _ICalloutEvents_EventProvider(Object Source)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)Source;
		}
		/// <summary>
		/// Calls Finalize, then suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	};
	#endregion
	#region BaseCollectionClass Class
	/// <summary>
	/// Imported COM class for a base collection. In the source interface string, null characters
	/// separate the entries and a double null ends the list. Its methods are marked InternalCall
	/// and extern, so their bodies live in the COM object.
	/// </summary>
	[ComSourceInterfaces("GrymCore._IBaseCollectionEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F18C3BE8-90AC-44D3-8CDD-11EA2AA5AA3D")]
	[ComImport]
	public class BaseCollectionClass:IBaseCollection, BaseCollection, _IBaseCollectionEvents_Event
	{
		public virtual extern event _IBaseCollectionEvents_OnCollectionChangedEventHandler OnCollectionChanged;
		/// <summary>
		/// Returns an IBaseIterator interface pointer from the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBaseIterator GetBaseIterator();
		/// <summary>
		/// Looks up an entry by a string key, sent as a BSTR. The result comes back as an
		/// IBaseReference interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBaseReference FindBase([In, MarshalAs(UnmanagedType.BStr)] string key);
	}
	#endregion
	#region BaseFrameViewMode Enum
	/// <summary>
	/// The values start at 1, so default(BaseFrameViewMode), which is 0, is not a named member.
	/// </summary>
	[Guid("BA205AC7-3F8D-436B-BB61-C4D0F1F05E34")]
	public enum BaseFrameViewMode : int
	{
		BaseFrameViewModeStandard = 1,
		BaseFrameViewModePrintPreview = 2,
	}
	#endregion
	#region CalloutClass Class
	/// <summary>
	/// Imported callout class whose source interface is _ICalloutEvents.
	/// </summary>
	[ComSourceInterfaces("GrymCore._ICalloutEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E962B211-3FAB-4E0E-A477-079B19D7B6BC")]
	[ComImport]
	public class CalloutClass:ICallout, Callout, _ICalloutEvents_Event
	{
		public virtual extern event _ICalloutEvents_OnCloseEventHandler OnClose;
		public virtual extern event _ICalloutEvents_OnButtonActionEventHandler OnButtonAction;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMapPoint GetAnchor();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDevPoint GetVector();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDevSize GetSize();
		/// <summary>
		/// Tests a map point, passed as an interface pointer, and returns a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsMapPointInside([In, MarshalAs(UnmanagedType.Interface)] IMapPoint pPt);
		/// <summary>
		/// Adds a standard button chosen by CalloutStandardButtonType and returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddStandardButton([In]CalloutStandardButtonType nType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddButton([In, MarshalAs(UnmanagedType.Interface)] IRaster pBmpNormal);
		/// <summary>
		/// If the optional parameters are omitted, a null checked image and an unchecked initial
		/// state are passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddCheckButton([In, MarshalAs(UnmanagedType.Interface)] IRaster pBmpNormal, [In, MarshalAs(UnmanagedType.Interface)] IRaster pBmpChecked = null, [In]bool bInitiallyChecked = false);
		/// <summary>
		/// AddTab returns a CalloutTab; RemoveTab and InsertTab each take an existing one back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CalloutTab AddTab([In, MarshalAs(UnmanagedType.BStr)] string tabTitle);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool RemoveTab([In, MarshalAs(UnmanagedType.Interface)] CalloutTab pTab);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CalloutTab InsertTab([In, MarshalAs(UnmanagedType.Interface)] CalloutTab pAfterTab, [In, MarshalAs(UnmanagedType.BStr)] string tabTitle);
	}
	#endregion
	#region CalloutStandardButtonType Enum
	/// <summary>
	/// The values start at 1, so 0 is not a named button type.
	/// </summary>
	[Guid("77F71BFE-E2F1-4F58-9EDD-DB9CDACCCC55")]
	public enum CalloutStandardButtonType : int
	{
		CalloutStandardButtonTypeClose = 1,
		CalloutStandardButtonTypeLock = 2,
	}
	#endregion
	#region CalloutTabClass Class
	/// <summary>
	/// Imported callout tab class that raises _ICalloutTabEvents.
	/// </summary>
	[ComSourceInterfaces("GrymCore._ICalloutTabEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("21D331F9-7CC2-4BF9-A105-13B724A7D6C1")]
	[ComImport]
	public class CalloutTabClass:ICalloutTab, CalloutTab, _ICalloutTabEvents_Event
	{
		public virtual extern event _ICalloutTabEvents_OnActionEventHandler OnAction;
		public virtual extern event _ICalloutTabEvents_OnDestroyedEventHandler OnDestroyed;
		public virtual extern event _ICalloutTabEvents_OnLeftMouseButtonClickEventHandler OnLeftMouseButtonClick;
		/// <summary>
		/// Getter of a getter and setter pair, both keyed by element id and attribute name. The
		/// setter takes the new value as a third string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_StyleAttribute([In, MarshalAs(UnmanagedType.BStr)] string bsElementID, [In, MarshalAs(UnmanagedType.BStr)] string bsAttrName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_StyleAttribute([In, MarshalAs(UnmanagedType.BStr)] string bsElementID, [In, MarshalAs(UnmanagedType.BStr)] string bsAttrName, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
		/// <summary>
		/// Takes an element id passed as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnsureVisible([In, MarshalAs(UnmanagedType.BStr)] string bsElementID);
	}
	#endregion
	#region CellAdditionalContentType Enum
	/// <summary>
	/// The values run from 1 to 5, so 0 is not a named member.
	/// </summary>
	[Guid("5ECEC938-843C-4B5F-BE31-E71817AA98D4")]
	public enum CellAdditionalContentType : int
	{
		CellAdditionalContentTypeViewHTML = 1,
		CellAdditionalContentTypePrintHTML = 2,
		CellAdditionalContentTypeClipboardHTML = 3,
		CellAdditionalContentTypeClipboardRawText = 4,
		CellAdditionalContentTypePinInfoCardHTML = 5,
	}
	#endregion
	#region ComboBoxStyle Enum
	/// <summary>
	/// The values start at 0, so default(ComboBoxStyle) is ComboBoxStyleDropDown.
	/// </summary>
	[Guid("0D1796D8-F0E3-4F2F-A28C-54FEA3ABB7DA")]
	public enum ComboBoxStyle : int
	{
		ComboBoxStyleDropDown = 0,
		ComboBoxStyleDropDownList = 1,
	}
	#endregion
	#region ComponentDimension Enum
	/// <summary>
	/// The values run from 0 to 3, so the default value is ComponentDimensionPoint.
	/// </summary>
	[Guid("2290A53B-4E71-4746-8EA7-DF557DFE0C77")]
	public enum ComponentDimension : int
	{
		ComponentDimensionPoint = 0,
		ComponentDimensionLine = 1,
		ComponentDimensionPolygon = 2,
		ComponentDimensionText = 3,
	}
	#endregion
	#region CustomDrawItemAction Enum
	/// <summary>
	/// The values 1, 2 and 4 are distinct bits, so several actions can be combined with bitwise OR
	/// and tested with AND; for example, 3 means DrawEntire plus Select. Without a Flags attribute,
	/// ToString of 3 prints the number.
	/// </summary>
	[Guid("08305BEA-B4DD-4E47-B1DA-9F336A3503A1")]
	public enum CustomDrawItemAction : int
	{
		CustomDrawItemActionDrawEntire = 1,
		CustomDrawItemActionSelect = 2,
		CustomDrawItemActionFocus = 4,
	}
	#endregion
	#region CustomDrawItemState Enum
	/// <summary>
	/// The values are distinct bits like the action enum; for example, 6 means Selected plus
	/// Focused.
	/// </summary>
	[Guid("E69D9C45-69F3-4C59-8DE8-D08B7048745B")]
	public enum CustomDrawItemState : int
	{
		CustomDrawItemStateDisabled = 1,
		CustomDrawItemStateSelected = 2,
		CustomDrawItemStateFocused = 4,
	}
	#endregion
	#region DeviceType Enum
	/// <summary>
	/// The values run from 0 to 2, so the default value is DeviceTypeWindow.
	/// </summary>
	[Guid("248AED24-4877-4601-91D6-625CACC3AABD")]
	public enum DeviceType : int
	{
		DeviceTypeWindow = 0,
		DeviceTypeOverview = 1,
		DeviceTypePrinter = 2,
	}
	#endregion
	#region DirectoryViewCellControllerFlag Enum
	/// <summary>
	/// The only member is 1, so 0 means no flag is set.
	/// </summary>
	[Guid("2778E20C-0B33-4CFF-BFB0-CFBC9B99FC5F")]
	public enum DirectoryViewCellControllerFlag : int
	{
		DirectoryViewCellControllerFlagNonCountable = 1,
	}
	#endregion
}
