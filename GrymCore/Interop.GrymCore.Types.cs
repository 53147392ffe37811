/*
 * Declares the COM contract between a plug-in and the map host: the event source interfaces the
 * host calls back on, a delegate per source method, the _Event interfaces that turn those
 * callbacks into .NET events, the coclass interfaces that join methods and events, and the
 * interfaces for the host, its views, maps, symbols and plug-in layers. Every interface marked
 * InterfaceIsIUnknown is laid out as a vtable in declaration order after the three IUnknown slots,
 * so a member's position, not its name, decides which native method it calls. None of the methods
 * uses PreserveSig, so each native call returns an HRESULT: a failure arrives as an exception, and
 * a declared return value is the final out parameter.
 */
namespace GrymCore {
    using System;
    using System.Runtime.InteropServices;
    
    
    // Event source interfaces: the IIDs are the ones each event provider's Init looks up.
    
    [ComImport, Guid("98E734EB-E693-402E-807B-FBDC6FE183BA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IBaseCollectionEvents {
        /// <summary>
        /// The host calls this on an advised sink with no arguments; a managed handler that throws
        /// hands a failing HRESULT back to the host instead of unwinding into it.
        /// </summary>
        void OnCollectionChanged();
    }
    
    [ComImport, Guid("7C158590-5DAF-48D6-BC86-B267F5E8935B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IBaseViewFrameEvents {
        /// <summary>
        /// Declaration order fixes the four slots after IUnknown: moving OnDeactivate above
        /// OnActivate would route the host's activate call to the deactivate handler.
        /// </summary>
        void OnActivate();
        void OnDeactivate();
        /// <summary>
        /// BaseFrameViewMode crosses as its underlying integer, so the host can send a value the
        /// enum does not name, and a switch in a handler needs a default case.
        /// </summary>
        void OnBeforeViewModeChange(BaseFrameViewMode ViewMode);
        void OnAfterViewModeChange(BaseFrameViewMode ViewMode);
    }
    
    [ComImport, Guid("5F45AD9C-B2F8-4DC8-8F66-A064E900FFDB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ICalloutEvents {
        void OnClose();
        void OnButtonAction(int buttonIndex);
    }
    
    [ComImport, Guid("5FB3D6E9-48DD-4A7B-B049-5E9C5FA51CF8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ICalloutTabEvents {
        /// <summary>
        /// A BStr parameter is copied into a new managed string on entry, so a handler may keep
        /// actionID after the call returns.
        /// </summary>
        void OnAction([MarshalAs(UnmanagedType.BStr)] string actionID);
        void OnDestroyed();
        void OnLeftMouseButtonClick([MarshalAs(UnmanagedType.BStr)] string wikiWord);
    }
    
    [ComImport, Guid("44B559CF-9019-42D9-BD8C-7F163CD0A4B5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IGrymControlAutoSuggestionComboBoxEvents {
        /// <summary>
        /// item has no MarshalAs, so it arrives as a VARIANT turned into a managed object: a COM
        /// interface becomes a runtime callable wrapper, a number or string becomes a boxed value.
        /// </summary>
        void OnSelChanged(object item);
        /// <summary>
        /// IStatusFeedback declares no members here, so a handler can only hold statusFeedback,
        /// pass it on or cast it to a fuller interface.
        /// </summary>
        void OnKeyDown(int key, IStatusFeedback statusFeedback);
        void OnEditChanged();
    }
    
    [ComImport, Guid("667F2E2B-7DD9-4E89-9AB5-6B095C0EC170"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IGrymHTMLViewControlEvents {
        /// <summary>
        /// A null BSTR from the host arrives as a null string, not an empty one, so handlers of
        /// these five events have to allow for it.
        /// </summary>
        void OnLink([MarshalAs(UnmanagedType.BStr)] string url);
        void OnButton([MarshalAs(UnmanagedType.BStr)] string buttonID);
        void OnLeftMouseButtonClick([MarshalAs(UnmanagedType.BStr)] string elementID);
        void OnRightMouseButtonClick([MarshalAs(UnmanagedType.BStr)] string elementID);
        void OnHitTest([MarshalAs(UnmanagedType.BStr)] string elementID);
    }
    
    
    // One delegate per event.
    
    public delegate void _IBaseCollectionEvents_OnCollectionChangedEventHandler();
    /// <summary>
    /// Each delegate has the parameters of the source method of the same name without the
    /// marshaling attributes, which matter only where a value crosses to native code.
    /// </summary>
    public delegate void _IBaseViewFrameEvents_OnActivateEventHandler();
    public delegate void _IBaseViewFrameEvents_OnDeactivateEventHandler();
    public delegate void _IBaseViewFrameEvents_OnBeforeViewModeChangeEventHandler(BaseFrameViewMode ViewMode);
    public delegate void _IBaseViewFrameEvents_OnAfterViewModeChangeEventHandler(BaseFrameViewMode ViewMode);
    public delegate void _ICalloutEvents_OnCloseEventHandler();
    public delegate void _ICalloutEvents_OnButtonActionEventHandler(int buttonIndex);
    public delegate void _ICalloutTabEvents_OnActionEventHandler(string actionID);
    public delegate void _ICalloutTabEvents_OnDestroyedEventHandler();
    public delegate void _ICalloutTabEvents_OnLeftMouseButtonClickEventHandler(string wikiWord);
    public delegate void _IGrymControlAutoSuggestionComboBoxEvents_OnSelChangedEventHandler(object item);
    public delegate void _IGrymControlAutoSuggestionComboBoxEvents_OnKeyDownEventHandler(int key, IStatusFeedback statusFeedback);
    public delegate void _IGrymControlAutoSuggestionComboBoxEvents_OnEditChangedEventHandler();
    public delegate void _IGrymHTMLViewControlEvents_OnLinkEventHandler(string url);
    public delegate void _IGrymHTMLViewControlEvents_OnButtonEventHandler(string buttonID);
    public delegate void _IGrymHTMLViewControlEvents_OnLeftMouseButtonClickEventHandler(string elementID);
    public delegate void _IGrymHTMLViewControlEvents_OnRightMouseButtonClickEventHandler(string elementID);
    public delegate void _IGrymHTMLViewControlEvents_OnHitTestEventHandler(string elementID);
    
    
    // The .NET side of each source interface: the runtime joins += on a host object to the provider.
    
    [ComEventInterface(typeof(_IBaseCollectionEvents), typeof(_IBaseCollectionEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IBaseCollectionEvents_Event {
        /// <summary>
        /// ComEventInterface names the source interface and the provider class; the runtime creates
        /// that provider the first time a handler is added through this interface on a COM object.
        /// FHidden hides the interface when it is exported to a type library.
        /// </summary>
        event _IBaseCollectionEvents_OnCollectionChangedEventHandler OnCollectionChanged;
    }
    
    [ComEventInterface(typeof(_IBaseViewFrameEvents), typeof(_IBaseViewFrameEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IBaseViewFrameEvents_Event {
        event _IBaseViewFrameEvents_OnActivateEventHandler OnActivate;
        event _IBaseViewFrameEvents_OnDeactivateEventHandler OnDeactivate;
        event _IBaseViewFrameEvents_OnBeforeViewModeChangeEventHandler OnBeforeViewModeChange;
        event _IBaseViewFrameEvents_OnAfterViewModeChangeEventHandler OnAfterViewModeChange;
    }
    
    [ComEventInterface(typeof(_ICalloutEvents), typeof(_ICalloutEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICalloutEvents_Event {
        event _ICalloutEvents_OnCloseEventHandler OnClose;
        event _ICalloutEvents_OnButtonActionEventHandler OnButtonAction;
    }
    
    [ComEventInterface(typeof(_ICalloutTabEvents), typeof(_ICalloutTabEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICalloutTabEvents_Event {
        event _ICalloutTabEvents_OnActionEventHandler OnAction;
        event _ICalloutTabEvents_OnDestroyedEventHandler OnDestroyed;
        event _ICalloutTabEvents_OnLeftMouseButtonClickEventHandler OnLeftMouseButtonClick;
    }
    
    [ComEventInterface(typeof(_IGrymControlAutoSuggestionComboBoxEvents), typeof(_IGrymControlAutoSuggestionComboBoxEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IGrymControlAutoSuggestionComboBoxEvents_Event {
        event _IGrymControlAutoSuggestionComboBoxEvents_OnSelChangedEventHandler OnSelChanged;
        event _IGrymControlAutoSuggestionComboBoxEvents_OnKeyDownEventHandler OnKeyDown;
        event _IGrymControlAutoSuggestionComboBoxEvents_OnEditChangedEventHandler OnEditChanged;
    }
    
    [ComEventInterface(typeof(_IGrymHTMLViewControlEvents), typeof(_IGrymHTMLViewControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IGrymHTMLViewControlEvents_Event {
        event _IGrymHTMLViewControlEvents_OnLinkEventHandler OnLink;
        event _IGrymHTMLViewControlEvents_OnButtonEventHandler OnButton;
        event _IGrymHTMLViewControlEvents_OnLeftMouseButtonClickEventHandler OnLeftMouseButtonClick;
        event _IGrymHTMLViewControlEvents_OnRightMouseButtonClickEventHandler OnRightMouseButtonClick;
        event _IGrymHTMLViewControlEvents_OnHitTestEventHandler OnHitTest;
    }
    
    
    // Coclass interfaces and what their classes implement.
    
    [ComImport, Guid("74A739EB-315F-4CF4-B715-CFF9A5AF5778"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBaseCollection {
        /// <summary>
        /// A null interface pointer returned with a success HRESULT comes back as null, not as an
        /// exception; only a failing HRESULT throws.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IBaseIterator GetBaseIterator();
        /// <summary>
        /// [In] makes the key a one-way copy: the host gets a BSTR built from the string and freed
        /// after the call, and nothing is copied back.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IBaseReference FindBase([In, MarshalAs(UnmanagedType.BStr)] string key);
    }
    
    /// <summary>
    /// With ComImport and CoClass, C# accepts new BaseCollection(), which creates
    /// BaseCollectionClass; the variable then offers both the IBaseCollection methods and the
    /// OnCollectionChanged event.
    /// </summary>
    [ComImport, Guid("9D871EF0-3594-45F0-B296-98474667E029"), CoClass(typeof(BaseCollectionClass))]
    public interface BaseCollection : IBaseCollection, _IBaseCollectionEvents_Event {
    }
    
    [ComImport, Guid("D390EBF3-0201-4F48-92B4-F9021BD320EE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICallout {
        [return: MarshalAs(UnmanagedType.Interface)]
        IMapPoint GetAnchor();
        [return: MarshalAs(UnmanagedType.Interface)]
        IDevPoint GetVector();
        [return: MarshalAs(UnmanagedType.Interface)]
        IDevSize GetSize();
        /// <summary>
        /// bool with no MarshalAs crosses as a VARIANT_BOOL, the default for COM interface methods,
        /// here through the retval out parameter.
        /// </summary>
        bool IsMapPointInside([In, MarshalAs(UnmanagedType.Interface)] IMapPoint pPt);
        int AddStandardButton([In] CalloutStandardButtonType nType);
        int AddButton([In, MarshalAs(UnmanagedType.Interface)] IRaster pBmpNormal);
        /// <summary>
        /// The default values are compiled into each call site: AddCheckButton(bmp) sends a null
        /// pBmpChecked and false, and changing a default here only affects code recompiled against
        /// it.
        /// </summary>
        int AddCheckButton([In, MarshalAs(UnmanagedType.Interface)] IRaster pBmpNormal, [In, MarshalAs(UnmanagedType.Interface)] IRaster pBmpChecked = null, [In] bool bInitiallyChecked = false);
        [return: MarshalAs(UnmanagedType.Interface)]
        CalloutTab AddTab([In, MarshalAs(UnmanagedType.BStr)] string tabTitle);
        bool RemoveTab([In, MarshalAs(UnmanagedType.Interface)] CalloutTab pTab);
        [return: MarshalAs(UnmanagedType.Interface)]
        CalloutTab InsertTab([In, MarshalAs(UnmanagedType.Interface)] CalloutTab pAfterTab, [In, MarshalAs(UnmanagedType.BStr)] string tabTitle);
    }
    
    [ComImport, Guid("B9CB0CB6-6050-4CA4-B2F1-B260E6D6E3A4"), CoClass(typeof(CalloutClass))]
    public interface Callout : ICallout, _ICalloutEvents_Event {
    }
    
    [ComImport, Guid("9A7B0727-34FB-46EA-AD20-D8A586BC54FF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICalloutTab {
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_StyleAttribute([In, MarshalAs(UnmanagedType.BStr)] string bsElementID, [In, MarshalAs(UnmanagedType.BStr)] string bsAttrName);
        void set_StyleAttribute([In, MarshalAs(UnmanagedType.BStr)] string bsElementID, [In, MarshalAs(UnmanagedType.BStr)] string bsAttrName, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        void EnsureVisible([In, MarshalAs(UnmanagedType.BStr)] string bsElementID);
    }
    
    [ComImport, Guid("4FA46504-23ED-4D07-859D-19EC5024CB33"), CoClass(typeof(CalloutTabClass))]
    public interface CalloutTab : ICalloutTab, _ICalloutTabEvents_Event {
    }
    
    /// <summary>
    /// Declared without members, like the other empty interfaces below: managed code can hold, pass
    /// on or cast these pointers, but cannot call anything on them through these declarations.
    /// </summary>
    [ComImport, Guid("6E778ABA-81E0-4F8C-8108-32BAE4773865"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBaseIterator {
    }
    
    [ComImport, Guid("62C30454-F760-42C8-B9F1-C9D429F747F3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBaseReference {
        /// <summary>
        /// A read-only property takes one vtable slot, its getter; the marshaler copies the
        /// returned BSTR into a string and frees the BSTR.
        /// </summary>
        string FullPath { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
    
    [ComImport, Guid("C868F45B-9573-4B14-BA04-17E21E921A49"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapPoint {
        /// <summary>
        /// Each getter takes one slot: X is slot 3 and Y slot 4, right after the three IUnknown
        /// slots.
        /// </summary>
        double X { get; }
        double Y { get; }
    }
    
    [ComImport, Guid("686667DC-A14D-4ACD-AF4F-E898033170CE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDevPoint {
    }
    
    [ComImport, Guid("7DE70543-5D69-4B29-BABE-E36C8BC82A61"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDevSize {
    }
    
    [ComImport, Guid("8D30A57B-90F5-40E6-B283-4DACE8A49CB6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRaster {
    }
    
    [ComImport, Guid("847884BE-25BA-4DAE-B19D-310B57D758F1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStatusFeedback {
    }
    
    
    // The host application, its views and the plug-in interfaces it calls.
    
    [ComImport, Guid("0B20CB99-ACD7-4EB7-865E-785DFD88CDCA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrym {
    }
    
    /// <summary>
    /// Grym has no CoClass attribute, so unlike BaseCollection it cannot be created with new; an
    /// instance only comes from the host, as the first argument of Initialize.
    /// </summary>
    [ComImport, Guid("9C945229-9508-47D3-9565-0D3E25D762B6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Grym : IGrym {
    }
    
    [ComImport, Guid("484AB42A-B2E2-4D8A-B848-0C614CC7D59F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrymPlugin {
        /// <summary>
        /// Both arguments arrive as runtime callable wrappers; they hold host objects until garbage
        /// collection unless the plug-in releases them itself.
        /// </summary>
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] Grym grym, [In, MarshalAs(UnmanagedType.Interface)] IBaseViewThread baseViewThread);
        void Terminate();
    }
    
    [ComImport, Guid("00D86C3F-D416-4952-886E-F4A12A9A463A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrymPluginInfo {
        /// <summary>
        /// A null string returned from managed code crosses to the host as a null BSTR.
        /// </summary>
        string XMLInfo { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
    
    [ComImport, Guid("A7E5C8C3-76BD-45A1-8D3E-C35B3CB85BE1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrymPluginOptions {
        /// <summary>
        /// The returned bool goes back to the host as a VARIANT_BOOL, so managed true becomes -1.
        /// </summary>
        bool OptionDialog();
    }
    
    [ComImport, Guid("18D9334F-109D-4D05-97C4-138F7782BDB6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBaseViewThread {
        IBaseReference BaseReference { [return: MarshalAs(UnmanagedType.Interface)] get; }
        IBaseViewFrame Frame { [return: MarshalAs(UnmanagedType.Interface)] get; }
        IGrymObjectFactory Factory { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    
    [ComImport, Guid("3464A883-E467-409C-8915-C0C5758669D0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBaseViewFrame {
        IMap Map { [return: MarshalAs(UnmanagedType.Interface)] get; }
        int HWindow { get; }
    }
    
    [ComImport, Guid("2E5899AD-E8EF-4A57-9B8F-050CD2F51BCD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMap {
        ILayerCollection Layers { [return: MarshalAs(UnmanagedType.Interface)] get; }
        IMapCoordinateTransformation CoordinateTransformation { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    
    [ComImport, Guid("C9DD9506-9E35-4EBD-872B-B0CA1BF90178"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMap2 : IMap {
    }
    
    [ComImport, Guid("96D4137F-9490-4F6B-9C22-18B2A3E90D3B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILayerCollection {
        void AddLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer layer);
        void RemoveLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer layer);
    }
    
    [ComImport, Guid("DDC55F8E-3B5B-493D-8150-2F787A879769"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILayer {
    }
    
    [ComImport, Guid("C66F3289-F943-4BD9-8E20-551C566120A9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapCoordinateTransformation {
    }
    
    /// <summary>
    /// GeoToLocal exists only on this derived interface, so a CoordinateTransformation from IMap
    /// must be cast to it; that cast is a QueryInterface and throws InvalidCastException if the
    /// host object does not support it.
    /// </summary>
    [ComImport, Guid("0198C0D8-9C50-4E90-8444-50D09ACE21B2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapCoordinateTransformationGeo : IMapCoordinateTransformation {
        [return: MarshalAs(UnmanagedType.Interface)]
        IMapPoint GeoToLocal([In, MarshalAs(UnmanagedType.Interface)] IMapPoint geoPoint);
    }
    
    [ComImport, Guid("EB775823-714F-4DA6-8193-A42C25C7F870"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrymObjectFactory {
        [return: MarshalAs(UnmanagedType.Interface)]
        IRaster CreateRasterFromMemory([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] byte[] data);
    }
    
    [ComImport, Guid("348E38C5-8830-4D98-89C2-6AB449C9039C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrymObjectFactory3 : IGrymObjectFactory {
        [return: MarshalAs(UnmanagedType.Interface)]
        IMapPoint CreateMapPoint(double x, double y);
        [return: MarshalAs(UnmanagedType.Interface)]
        ISimpleLineSymbol CreateSimpleLineSymbol(SimpleLineStyle style, double width, uint color);
        [return: MarshalAs(UnmanagedType.Interface)]
        IMarkerSymbol CreateRasterMarkerSymbol([In, MarshalAs(UnmanagedType.Interface)] IRaster raster, double size);
        [return: MarshalAs(UnmanagedType.Interface)]
        IPluginStaticLayer CreatePluginStaticLayer([In, MarshalAs(UnmanagedType.Interface)] IControlAppearance appearance);
    }
    
    
    // A plug-in's static layer and what it reads from the plug-in.
    
    [ComImport, Guid("F3AA9D67-040A-40C7-9586-E40140226F59"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPluginStaticLayer {
        /// <summary>
        /// If cursor is a managed object, the host reads it through a COM callable wrapper, calling
        /// Next and the getters from its side.
        /// </summary>
        void AppendData([In, MarshalAs(UnmanagedType.Interface)] IPluginShapeCursor cursor);
        void RemoveObject(int oid);
    }
    
    [ComImport, Guid("E3329467-720C-4CA9-BBB0-A7FB0D19643D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPluginShapeCursor {
        /// <summary>
        /// The bool result crosses as VARIANT_BOOL; an exception thrown inside a managed Next
        /// reaches the host as a failing HRESULT.
        /// </summary>
        bool Next([In, MarshalAs(UnmanagedType.Interface)] IShapeFill shape);
        IFillSymbol FillSymbol { [return: MarshalAs(UnmanagedType.Interface)] get; }
        ILineSymbol LineSymbol { [return: MarshalAs(UnmanagedType.Interface)] get; }
        IMarkerSymbol MarkerSymbol { [return: MarshalAs(UnmanagedType.Interface)] get; }
        ITextSymbol TextSymbol { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// For Label and ShapeInfo the wrapper allocates a BSTR that the host then owns and must
        /// free.
        /// </summary>
        string Label { [return: MarshalAs(UnmanagedType.BStr)] get; }
        string ShapeInfo { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Returning null hands the host a null interface pointer.
        /// </summary>
        IMapPoint LabelAnchor { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    
    [ComImport, Guid("55EE0349-9176-4153-875E-FD05DAC4E926"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IShapeFill {
        void SetOID(int oid);
        /// <summary>
        /// The coordinates cross as a SAFEARRAY of VT_R8, one double per element: a double[4]
        /// becomes a four-element array.
        /// </summary>
        void AddComponent(ComponentDimension dimension, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] double[] coordinates);
    }
    
    [ComImport, Guid("2413C65E-1994-4233-8A8B-60C3EA74B435"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILineSymbol {
        [return: MarshalAs(UnmanagedType.Interface)]
        ILineSymbol CloneHighlighted(uint color);
    }
    
    [ComImport, Guid("99C062CE-16BB-4335-898B-5DDFDC13038D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISimpleLineSymbol : ILineSymbol {
    }
    
    [ComImport, Guid("B0CE3244-F38D-4CA0-83ED-EDA3BF3360C0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMarkerSymbol {
    }
    
    [ComImport, Guid("7D0A6B95-C503-4106-B085-6927B87E084D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFillSymbol {
    }
    
    [ComImport, Guid("1AFC0AC9-EFC6-472C-BB46-3AAE9170A6CB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITextSymbol {
    }
    
    [ComImport, Guid("B7EC1C8F-AA43-4647-90FA-7DFEC08A3C07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IControlPlacement {
        string PlacementCode { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
    
    [ComImport, Guid("7238D8DE-F4DC-445D-AAEF-D485CAB3FAC2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IControlAppearance {
        /// <summary>
        /// Icon has no MarshalAs, so it travels as a VARIANT: a managed null becomes VT_EMPTY and
        /// an interface becomes VT_UNKNOWN or VT_DISPATCH.
        /// </summary>
        object Icon { get; }
        string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Description { [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Tag { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
    
    [ComImport, Guid("6AAB3AE8-77CE-4C06-B12A-A2BE6916DC41"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IChildControl {
        /// <summary>
        /// Also a VARIANT: the value is converted the same way as Icon.
        /// </summary>
        object ParentControl { get; }
    }
    
    /// <summary>
    /// Only esidSolid is named; other styles can still be passed by casting an int, since a C# enum
    /// holds any value of its underlying type.
    /// </summary>
    public enum SimpleLineStyle : int {
        esidSolid = 0,
    }
}
