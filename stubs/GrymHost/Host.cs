// Stand-in for the map host program: the application, base view, frame and map that the
// plug-in is given, written from the plug-in's calls.
using System;
using System.Collections.Generic;
using System.IO;
using GrymCore;

namespace GrymHost
{
    public sealed class Application : Grym
    {
    }

    public sealed class BaseReference : IBaseReference
    {
        public String FullPath { get; set; }
    }

    /// <summary>
    /// The host's objects for one open data file; Grym and BaseView are handed over as COM objects.
    /// </summary>
    public sealed class MapHost : IBaseViewThread, IBaseViewFrame, IMap2
    {
        public readonly Grym Grym = (Grym)ComObject.Wrap(new Application());
        public readonly IBaseViewThread BaseView;
        public readonly LayerCollection Layers;
        readonly ObjectFactory _factory;
        readonly GeoTransformation _transformation = new GeoTransformation();
        readonly BaseReference _reference;

        public MapHost(String dataFile, TextWriter output)
        {
            _reference = new BaseReference { FullPath = Path.GetFullPath(dataFile) };
            Layers = new LayerCollection(output);
            _factory = new ObjectFactory();
            BaseView = (IBaseViewThread)ComObject.Wrap(this);
        }

        public IBaseReference BaseReference { get { return _reference; } }
        public IBaseViewFrame Frame { get { return this; } }
        public IGrymObjectFactory Factory { get { return _factory; } }
        public IMap Map { get { return this; } }
        public Int32 HWindow { get { return 0; } }
        ILayerCollection IMap.Layers { get { return Layers; } }
        public IMapCoordinateTransformation CoordinateTransformation { get { return _transformation; } }
    }

    /// <summary>
    /// Geographic degrees (X longitude, Y latitude) to spherical Mercator metres.
    /// </summary>
    public sealed class GeoTransformation : IMapCoordinateTransformationGeo
    {
        const Double _RADIUS = 6378137.0;

        public IMapPoint GeoToLocal(IMapPoint geoPoint)
        {
            Double longitude = geoPoint.X * Math.PI / 180.0;
            Double sine = Math.Sin(geoPoint.Y * Math.PI / 180.0);
            return MapPoint.Create(_RADIUS * longitude, _RADIUS / 2.0 * Math.Log((1.0 + sine) / (1.0 - sine)));
        }
    }

    /// <summary>
    /// The layers on the map. The map is printed whenever a layer is added, removed or changed.
    /// </summary>
    public sealed class LayerCollection : ILayerCollection
    {
        readonly List<Object> _layers = new List<Object>();
        readonly TextWriter _output;

        public LayerCollection(TextWriter output)
        {
            _output = output;
        }

        public List<StaticLayer> Items
        {
            get
            {
                List<StaticLayer> items = new List<StaticLayer>();
                lock (this) foreach (Object layer in _layers) items.Add((StaticLayer)ComObject.Unwrap(layer));
                return items;
            }
        }

        public void AddLayer(ILayer layer)
        {
            lock (this) _layers.Add(layer);
            ((StaticLayer)ComObject.Unwrap(layer)).Changed = Print;
            Print();
        }

        public void RemoveLayer(ILayer layer)
        {
            ((StaticLayer)ComObject.Unwrap(layer)).Changed = null;
            lock (this) _layers.Remove(layer);
            Print();
        }

        public void Print()
        {
            lock (this)
            {
                _output.WriteLine("map: {0} layer(s)", _layers.Count);
                foreach (StaticLayer layer in Items) layer.Print(_output);
                _output.Flush();
            }
        }
    }
}
