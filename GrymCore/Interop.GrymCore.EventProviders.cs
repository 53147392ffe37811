/*
 * Six event providers share one cleanup routine: each Finalize takes the provider's own lock and
 * hands its connection point, its list of sink helpers and a cookie reader to
 * EventProviderCleanup.Release. Release walks the list and unadvises each sink by the cookie the
 * reader pulls from it. It then releases the connection point and clears both fields through ref,
 * so the provider's own state changes in place. The explicit event members let += and -= on the
 * _Event interfaces reach each provider without exposing public events on the class itself.
 */
namespace GrymCore {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    // The other part of each event provider: the events of its _Event interface, which reach the
    // provider's add_ and remove_ methods, and the Finalize cleanup that its Dispose runs. Finalize
    // here is a plain method, not the destructor, so that Dispose can call it.
#pragma warning disable 465
    
    internal static class EventProviderCleanup {
        
        /// <summary>
        /// Unadvises every sink still held and releases the connection point; both fields are set
        /// to null, so a later add looks the connection point up again. Nothing held, nothing done.
        /// </summary>
        internal static void Release(ref IConnectionPoint connectionPoint, ref ArrayList sinkHelpers, Converter<object, int> cookie) {
            // Checked first because the sink list is only walked when a connection point exists;
            // after one Release both are null, so a repeated call stops here.
            if ((connectionPoint == null)) {
                return;
            }
            // The cookie delegate is what ties each untyped ArrayList entry back to the advise
            // cookie it holds.
            foreach (object sinkHelper in sinkHelpers) {
                // Unadvise throws a COMException if the connection point rejects the cookie, and
                // then the rest of the list, the release and the nulling below are all skipped.
                connectionPoint.Unadvise(cookie(sinkHelper));
            }
            // Drops the runtime callable wrapper's reference count now instead of leaving the host
            // object alive until garbage collection.
            Marshal.ReleaseComObject(connectionPoint);
            // Through ref, these two assignments null the caller's fields themselves, not local
            // copies.
            connectionPoint = null;
            sinkHelpers = null;
        }
    }
    
    partial class _IBaseCollectionEvents_EventProvider {
        
        /// <summary>
        /// Explicit interface implementation: the event is reachable only when the provider is seen
        /// as _IBaseCollectionEvents_Event, and each accessor just forwards the delegate.
        /// </summary>
        event _IBaseCollectionEvents_OnCollectionChangedEventHandler _IBaseCollectionEvents_Event.OnCollectionChanged {
            add { add_OnCollectionChanged(value); }
            remove { remove_OnCollectionChanged(value); }
        }
        
        /// <summary>
        /// Called by Dispose; an ordinary method named Finalize does not override Object.Finalize,
        /// so the garbage collector never runs it.
        /// </summary>
        void Finalize() {
            // Locking on the provider makes overlapping cleanups run one after the other; the
            // second finds a null connection point and returns.
            lock(this) {
                // The lambda casts to this provider's own sink helper type; any other object in
                // the list throws InvalidCastException before its sink is unadvised.
                EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IBaseCollectionEvents_SinkHelper)(sinkHelper)).m_dwCookie);
            }
        }
    }
    
    partial class _IBaseViewFrameEvents_EventProvider {
        
        /// <summary>
        /// The provider holds one connection point and one sink list for all four of its events,
        /// and its Finalize releases them together.
        /// </summary>
        event _IBaseViewFrameEvents_OnActivateEventHandler _IBaseViewFrameEvents_Event.OnActivate {
            add { add_OnActivate(value); }
            remove { remove_OnActivate(value); }
        }
        
        event _IBaseViewFrameEvents_OnDeactivateEventHandler _IBaseViewFrameEvents_Event.OnDeactivate {
            add { add_OnDeactivate(value); }
            remove { remove_OnDeactivate(value); }
        }
        
        event _IBaseViewFrameEvents_OnBeforeViewModeChangeEventHandler _IBaseViewFrameEvents_Event.OnBeforeViewModeChange {
            add { add_OnBeforeViewModeChange(value); }
            remove { remove_OnBeforeViewModeChange(value); }
        }
        
        event _IBaseViewFrameEvents_OnAfterViewModeChangeEventHandler _IBaseViewFrameEvents_Event.OnAfterViewModeChange {
            add { add_OnAfterViewModeChange(value); }
            remove { remove_OnAfterViewModeChange(value); }
        }
        
        void Finalize() {
            lock(this) {
                EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IBaseViewFrameEvents_SinkHelper)(sinkHelper)).m_dwCookie);
            }
        }
    }
    
    partial class _ICalloutEvents_EventProvider {
        
        event _ICalloutEvents_OnCloseEventHandler _ICalloutEvents_Event.OnClose {
            add { add_OnClose(value); }
            remove { remove_OnClose(value); }
        }
        
        event _ICalloutEvents_OnButtonActionEventHandler _ICalloutEvents_Event.OnButtonAction {
            add { add_OnButtonAction(value); }
            remove { remove_OnButtonAction(value); }
        }
        
        void Finalize() {
            lock(this) {
                EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_ICalloutEvents_SinkHelper)(sinkHelper)).m_dwCookie);
            }
        }
    }
    
    partial class _ICalloutTabEvents_EventProvider {
        
        event _ICalloutTabEvents_OnActionEventHandler _ICalloutTabEvents_Event.OnAction {
            add { add_OnAction(value); }
            remove { remove_OnAction(value); }
        }
        
        event _ICalloutTabEvents_OnDestroyedEventHandler _ICalloutTabEvents_Event.OnDestroyed {
            add { add_OnDestroyed(value); }
            remove { remove_OnDestroyed(value); }
        }
        
        event _ICalloutTabEvents_OnLeftMouseButtonClickEventHandler _ICalloutTabEvents_Event.OnLeftMouseButtonClick {
            add { add_OnLeftMouseButtonClick(value); }
            remove { remove_OnLeftMouseButtonClick(value); }
        }
        
        void Finalize() {
            lock(this) {
                EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_ICalloutTabEvents_SinkHelper)(sinkHelper)).m_dwCookie);
            }
        }
    }
    
    partial class _IGrymControlAutoSuggestionComboBoxEvents_EventProvider {
        
        event _IGrymControlAutoSuggestionComboBoxEvents_OnSelChangedEventHandler _IGrymControlAutoSuggestionComboBoxEvents_Event.OnSelChanged {
            add { add_OnSelChanged(value); }
            remove { remove_OnSelChanged(value); }
        }
        
        event _IGrymControlAutoSuggestionComboBoxEvents_OnKeyDownEventHandler _IGrymControlAutoSuggestionComboBoxEvents_Event.OnKeyDown {
            add { add_OnKeyDown(value); }
            remove { remove_OnKeyDown(value); }
        }
        
        event _IGrymControlAutoSuggestionComboBoxEvents_OnEditChangedEventHandler _IGrymControlAutoSuggestionComboBoxEvents_Event.OnEditChanged {
            add { add_OnEditChanged(value); }
            remove { remove_OnEditChanged(value); }
        }
        
        void Finalize() {
            lock(this) {
                EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IGrymControlAutoSuggestionComboBoxEvents_SinkHelper)(sinkHelper)).m_dwCookie);
            }
        }
    }
    
    partial class _IGrymHTMLViewControlEvents_EventProvider {
        
        event _IGrymHTMLViewControlEvents_OnLinkEventHandler _IGrymHTMLViewControlEvents_Event.OnLink {
            add { add_OnLink(value); }
            remove { remove_OnLink(value); }
        }
        
        event _IGrymHTMLViewControlEvents_OnButtonEventHandler _IGrymHTMLViewControlEvents_Event.OnButton {
            add { add_OnButton(value); }
            remove { remove_OnButton(value); }
        }
        
        event _IGrymHTMLViewControlEvents_OnLeftMouseButtonClickEventHandler _IGrymHTMLViewControlEvents_Event.OnLeftMouseButtonClick {
            add { add_OnLeftMouseButtonClick(value); }
            remove { remove_OnLeftMouseButtonClick(value); }
        }
        
        event _IGrymHTMLViewControlEvents_OnRightMouseButtonClickEventHandler _IGrymHTMLViewControlEvents_Event.OnRightMouseButtonClick {
            add { add_OnRightMouseButtonClick(value); }
            remove { remove_OnRightMouseButtonClick(value); }
        }
        
        event _IGrymHTMLViewControlEvents_OnHitTestEventHandler _IGrymHTMLViewControlEvents_Event.OnHitTest {
            add { add_OnHitTest(value); }
            remove { remove_OnHitTest(value); }
        }
        
        /// <summary>
        /// As in every provider, the sink helper type in the cast is the only part of this call
        /// that differs from the others.
        /// </summary>
        void Finalize() {
            lock(this) {
                EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IGrymHTMLViewControlEvents_SinkHelper)(sinkHelper)).m_dwCookie);
            }
        }
    }
}
