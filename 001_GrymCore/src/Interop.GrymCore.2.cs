using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
namespace GrymCore
{

	// Enumerations, structs and type declarations
	#region _BaseCollectionEvents_SinkHelper
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IBaseCollectionEvents_SinkHelper:_IBaseCollectionEvents
	{
		/// <summary>
		/// Holds the cookie returned by Advise and stays 0 until the sink is advised.
		/// </summary>
		public int m_dwCookie;
		public _IBaseCollectionEvents_OnCollectionChangedEventHandler m_OnCollectionChangedDelegate;
		/// <summary>
		/// Called by the COM source. If no handler is set, the event is dropped.
		/// </summary>
		public void OnCollectionChanged()
		{
			if(m_OnCollectionChangedDelegate != null)
				m_OnCollectionChangedDelegate(); 
		}
		internal _IBaseCollectionEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnCollectionChangedDelegate = null;
		}
	};
	#endregion
	#region _BaseCollectionEvents_EventProvider
	sealed class _IBaseCollectionEvents_EventProvider : _IBaseCollectionEvents_Event, IDisposable
	{
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		System.Collections.ArrayList m_aEventSinkHelpers;
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			Guid CTGuid = new Guid(new byte[] { 
															 0xeb, 0x34, 0xe7, 0x98, 0x93, 0xe6,
															 0x2e, 0x40, 0x80, 0x7b, 0xfb, 0xdc, 
															 0x6f, 0xe1, 0x83, 0xba});
			// FindConnectionPoint is keyed by the IID of the outgoing interface; the byte array is
			// that IID in Guid's byte order.
			m_ConnectionPointContainer.FindConnectionPoint(ref CTGuid, out pCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public void add_OnCollectionChanged(_IBaseCollectionEvents_OnCollectionChangedEventHandler TheDelegate)
		{
			// lock(this) serializes add and remove on this provider, so Init, Advise and the list
			// changes are not interleaved.
			lock(this)
			{
				// The connection point is looked up lazily on the first add, and again after the
				// last remove has cleared it.
				if(m_ConnectionPoint == null)
					Init();
				// Every handler gets a separate sink and a separate Advise, so three handlers mean
				// three connections on the source.
				_IBaseCollectionEvents_SinkHelper EventSink = new _IBaseCollectionEvents_SinkHelper();
				Int32 nCookie;
				m_ConnectionPoint.Advise( EventSink, out nCookie );
				// The cookie from Advise is what Unadvise needs later to detach exactly this sink.
				EventSink.m_dwCookie = nCookie;
				EventSink.m_OnCollectionChangedDelegate = TheDelegate;
				m_aEventSinkHelpers.Add( EventSink );
			}
		}
		public void remove_OnCollectionChanged(_IBaseCollectionEvents_OnCollectionChangedEventHandler TheDelegate)
		{
			lock(this)
			{
				// The list is null before the first add and after the last remove, and removing
				// then does nothing. Removing a handler that was never added is also a no-op.
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i = 0; i < cnt; i++ )
					{
						_IBaseCollectionEvents_SinkHelper EventSink = (_IBaseCollectionEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate.Equals compares target and method, so a new delegate over the
						// same method and object still matches the stored one.
						if(EventSink.m_OnCollectionChangedDelegate != null &&
							EventSink.m_OnCollectionChangedDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
							// cnt still holds the count from before RemoveAt, so 1 here means the
							// list is now empty. The connection point is then released and both
							// fields are reset, so the next add runs Init and looks the connection
							// point up again.
							if(cnt == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Only the first matching sink is removed, so a handler added twice
							// needs two removes. Stopping here is also required because RemoveAt
							// has shifted the list and cnt no longer matches its length.
							break;
						}
					}
				}
			}
		}
		public _IBaseCollectionEvents_EventProvider(Object Source)
		{
			// Source must be a COM object implementing IConnectionPointContainer, otherwise this
			// cast throws InvalidCastException at construction rather than at the first
			// subscription.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)Source;
		}
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	};
	#endregion
	#region _BaseViewFrameEvents_SinkHelper
	/// <summary>
	/// ClassInterface None exposes only the implemented event interface to COM, and FHidden keeps
	/// the type out of type-library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IBaseViewFrameEvents_SinkHelper:_IBaseViewFrameEvents
	{
		public int m_dwCookie;
		public _IBaseViewFrameEvents_OnActivateEventHandler m_OnActivateDelegate;
		public _IBaseViewFrameEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
		public _IBaseViewFrameEvents_OnBeforeViewModeChangeEventHandler m_OnBeforeViewModeChangeDelegate;
		public _IBaseViewFrameEvents_OnAfterViewModeChangeEventHandler m_OnAfterViewModeChangeDelegate;
		/// <summary>
		/// Each subscribed handler gets its own sink, and only one of these four delegates is set
		/// on it. The source still calls every method on every sink, and the unset ones return
		/// without effect. Example: one OnActivate and one OnDeactivate handler give two sinks, and
		/// each activation reaches both but is forwarded by only one.
		/// </summary>
		public void OnActivate()
		{
			if(m_OnActivateDelegate != null)
				m_OnActivateDelegate(); 
		}
		public void OnDeactivate()
		{
			if(m_OnDeactivateDelegate != null)
				m_OnDeactivateDelegate(); 
		}
		public void OnBeforeViewModeChange(BaseFrameViewMode ViewMode)
		{
			if(m_OnBeforeViewModeChangeDelegate != null)
				m_OnBeforeViewModeChangeDelegate(ViewMode); 
		}
		public void OnAfterViewModeChange(BaseFrameViewMode ViewMode)
		{
			if(m_OnAfterViewModeChangeDelegate != null)
				m_OnAfterViewModeChangeDelegate(ViewMode); 
		}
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
	#region _BaseViewFrameEvents_EventProvider
	sealed class _IBaseViewFrameEvents_EventProvider : _IBaseViewFrameEvents_Event, IDisposable
	{
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		System.Collections.ArrayList m_aEventSinkHelpers;
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			Guid CTGuid = new Guid(new byte[] { 
															 0x90, 0x85, 0x15, 0x7c, 0xaf, 0x5d,
															 0xd6, 0x48, 0xbc, 0x86, 0xb2, 0x67, 
															 0xf5, 0xe8, 0x93, 0x5b});
			m_ConnectionPointContainer.FindConnectionPoint(ref CTGuid, out pCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public void add_OnActivate(_IBaseViewFrameEvents_OnActivateEventHandler TheDelegate)
		{
			// All four events share one connection point and one sink list. It is released only
			// when the last sink of any of the four events goes, not when one event loses its last
			// handler.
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
		public _IBaseViewFrameEvents_EventProvider(Object Source)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)Source;
		}
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	};
	#endregion
	#region _CalloutEvents_SinkHelper
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ICalloutEvents_SinkHelper:_ICalloutEvents
	{
		public int m_dwCookie;
		public _ICalloutEvents_OnCloseEventHandler m_OnCloseDelegate;
		public _ICalloutEvents_OnButtonActionEventHandler m_OnButtonActionDelegate;
		public void OnClose()
		{
			if(m_OnCloseDelegate != null)
				m_OnCloseDelegate(); 
		}
		/// <summary>
		/// substanceId is passed to the handler unchanged.
		/// </summary>
		public void OnButtonAction(int substanceId)
		{
			if(m_OnButtonActionDelegate != null)
				m_OnButtonActionDelegate(substanceId); 
		}
		internal _ICalloutEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnCloseDelegate = null;
			m_OnButtonActionDelegate = null;
		}
	};
	#endregion
	#region _CalloutEvents_EventProvider
	sealed class _ICalloutEvents_EventProvider : _ICalloutEvents_Event, IDisposable
	{
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		System.Collections.ArrayList m_aEventSinkHelpers;
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			Guid CTGuid = new Guid(new byte[] { 
															 0x9c, 0xad, 0x45, 0x5f, 0xf8, 0xb2,
															 0xc8, 0x4d, 0x8f, 0x66, 0xa0, 0x64, 
															 0xe9, 0x00, 0xff, 0xdb});
			m_ConnectionPointContainer.FindConnectionPoint(ref CTGuid, out pCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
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
		public _ICalloutEvents_EventProvider(Object Source)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)Source;
		}
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	};
	#endregion
	#region _BaseCollectionClass
	/// <summary>
	/// The attribute takes a null-separated list of source interface names ending in a double null.
	/// </summary>
	[ComSourceInterfaces("GrymCore._IBaseCollectionEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F18C3BE8-90AC-44D3-8CDD-11EA2AA5AA3D")]
	[ComImport]
	public class BaseCollectionClass:IBaseCollection, BaseCollection, _IBaseCollectionEvents_Event
	{
		/// <summary>
		/// InternalCall externs have no managed body; each call is forwarded to the COM object
		/// created from the CLSID in the Guid attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBaseIterator GetBaseIterator();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBaseReference FindBase([In, MarshalAs(UnmanagedType.BStr)] string key);
	}
	#endregion
	#region BaseFrameViewMode Enum
	/// <summary>
	/// Values must match the native component. 0 is not a named member, so
	/// default(BaseFrameViewMode) is neither mode.
	/// </summary>
	[Guid("BA205AC7-3F8D-436B-BB61-C4D0F1F05E34")]
	public enum BaseFrameViewMode : int
	{
		BaseFrameViewModeStandard = 1,
		BaseFrameViewModePrintPreview = 2,
	}
	#endregion
	#region CalloutClass Class
	[ComSourceInterfaces("GrymCore._ICalloutEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E962B211-3FAB-4E0E-A477-079B19D7B6BC")]
	[ComImport]
	public class CalloutClass:ICallout, Callout, _ICalloutEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMapPoint GetAnchor();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDevPoint GetVector();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDevSize GetSize();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsMapPointInside([In, MarshalAs(UnmanagedType.Interface)] IMapPoint pPt);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddStandardButton([In]CalloutStandardButtonType nType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddButton([In, MarshalAs(UnmanagedType.Interface)] IRaster pBmpNormal);
		/// <summary>
		/// pBmpChecked defaults to null and bInitiallyChecked to false, so passing a single raster
		/// adds an unchecked check button.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddCheckButton([In, MarshalAs(UnmanagedType.Interface)] IRaster pBmpNormal, [In, MarshalAs(UnmanagedType.Interface)] IRaster pBmpChecked = null, [In]bool bInitiallyChecked = false);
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
	/// Numbering starts at 1, so 0 names no button type.
	/// </summary>
	[Guid("77F71BFE-E2F1-4F58-9EDD-DB9CDACCCC55")]
	public enum CalloutStandardButtonType : int
	{
		CalloutStandardButtonTypeClose = 1,
		CalloutStandardButtonTypeLock = 2,
	}
	#endregion
	#region _CalloutTabClass Class
	[ComSourceInterfaces("GrymCore._ICalloutTabEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("21D331F9-7CC2-4BF9-A105-13B724A7D6C1")]
	[ComImport]
	public class CalloutTabClass:ICalloutTab, CalloutTab, _ICalloutTabEvents_Event
	{
		/// <summary>
		/// The element id and attribute name together select the value, and set_StyleAttribute
		/// takes the same pair plus the new value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_StyleAttribute([In, MarshalAs(UnmanagedType.BStr)] string bsElementID, [In, MarshalAs(UnmanagedType.BStr)] string bsAttrName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_StyleAttribute([In, MarshalAs(UnmanagedType.BStr)] string bsElementID, [In, MarshalAs(UnmanagedType.BStr)] string bsAttrName, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnsureVisible([In, MarshalAs(UnmanagedType.BStr)] string bsElementID);
	}
	#endregion
	#region CellAdditionalContentType Enum
	/// <summary>
	/// Numbering starts at 1, so default(CellAdditionalContentType) matches no member.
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
	/// Numbering starts at 0 here, so default(ComboBoxStyle) is DropDown.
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
	/// Zero-based, so default(ComponentDimension) is Point.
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
	/// Values are separate bits and can be combined, e.g. Select | Focus = 6. There is no Flags
	/// attribute, so 6 prints as a plain number.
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
	/// Separate bits as well, e.g. Selected | Focused = 6, and a state of 0 matches no named
	/// member.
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
	/// Zero-based, so default(DeviceType) is Window.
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
	/// Only one bit is defined, so 0 means no flag set.
	/// </summary>
	[Guid("2778E20C-0B33-4CFF-BFB0-CFBC9B99FC5F")]
	public enum DirectoryViewCellControllerFlag : int
	{
		DirectoryViewCellControllerFlagNonCountable = 1,
	}
	#endregion
}
