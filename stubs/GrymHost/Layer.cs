// Stand-in for the map host program: the static layer a plug-in fills through its shape cursor,
// and the shapes and symbols it keeps.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using GrymCore;

namespace GrymHost
{
    public sealed class StaticLayer : IPluginStaticLayer, ILayer
    {
        readonly List<Shape> _shapes = new List<Shape>();

        public StaticLayer(IControlAppearance appearance)
        {
            Appearance = appearance;
        }

        public IControlAppearance Appearance { get; private set; }
        public Action Changed { get; set; }

        public List<Shape> Shapes
        {
            get { lock (_shapes) return _shapes.ToList(); }
        }

        public void AppendData(IPluginShapeCursor cursor)
        {
            Shape shape = new Shape();
            while (cursor.Next(shape))
            {
                if (shape.Dimension == ComponentDimension.ComponentDimensionPoint) shape.Symbol = cursor.MarkerSymbol;
                if (shape.Dimension == ComponentDimension.ComponentDimensionLine) shape.Symbol = cursor.LineSymbol;
                lock (_shapes) _shapes.Add(shape);
                shape = new Shape();
            }
            OnChanged();
        }

        public void RemoveObject(Int32 oid)
        {
            lock (_shapes) _shapes.RemoveAll(s => s.OID == oid);
            OnChanged();
        }

        void OnChanged()
        {
            Action changed = Changed;
            if (changed != null) changed();
        }

        public void Print(TextWriter output)
        {
            IControlPlacement placement = Appearance as IControlPlacement;
            output.WriteLine("layer \"{0}\" \"{1}\" placement \"{2}\"", Appearance.Caption, Appearance.Description, placement == null ? null : placement.PlacementCode);
            foreach (Shape shape in Shapes) output.WriteLine("  {0}", shape);
        }
    }

    public sealed class Shape : IShapeFill
    {
        public Int32 OID { get; private set; }
        public ComponentDimension Dimension { get; private set; }
        public Double[] Coordinates { get; private set; }
        public Object Symbol { get; set; }

        public void SetOID(Int32 oid)
        {
            OID = oid;
        }

        public void AddComponent(ComponentDimension dimension, Double[] coordinates)
        {
            Dimension = dimension;
            Coordinates = coordinates;
        }

        public override String ToString()
        {
            String points = Coordinates == null ? "none" : String.Join(" ", Enumerable.Range(0, Coordinates.Length / 2)
                .Select(i => String.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1})", Coordinates[2 * i], Coordinates[2 * i + 1])));
            String kind = Coordinates == null ? "empty" : Dimension == ComponentDimension.ComponentDimensionPoint ? "marker" : "line";
            return String.Format("{0} {1} {2} {3}", OID, kind, points, Symbol);
        }
    }

    public sealed class Raster : IRaster
    {
        public Raster(Byte[] data)
        {
            Data = data;
            using (Bitmap bitmap = new Bitmap(new MemoryStream(data)))
            {
                Width = bitmap.Width;
                Height = bitmap.Height;
            }
        }

        public Byte[] Data { get; private set; }
        public Int32 Width { get; private set; }
        public Int32 Height { get; private set; }
    }

    public sealed class SimpleLineSymbol : ISimpleLineSymbol
    {
        public SimpleLineStyle Style { get; set; }
        public Double Width { get; set; }
        public UInt32 Color { get; set; }

        public ILineSymbol CloneHighlighted(UInt32 color)
        {
            return new SimpleLineSymbol { Style = Style, Width = Width, Color = color };
        }

        public override String ToString()
        {
            return String.Format(CultureInfo.InvariantCulture, "colour {0:X8} width {1}", Color, Width);
        }
    }

    public sealed class RasterMarkerSymbol : IMarkerSymbol
    {
        public Raster Raster { get; set; }
        public Double Size { get; set; }

        public override String ToString()
        {
            return Raster == null ? "no raster" : String.Format("raster {0}x{1}", Raster.Width, Raster.Height);
        }
    }

    public sealed class MapPoint : IMapPoint
    {
        public Double X { get; set; }
        public Double Y { get; set; }

        /// <summary>
        /// Map points are handed over as COM objects: the plug-in releases them.
        /// </summary>
        public static IMapPoint Create(Double x, Double y)
        {
            return (IMapPoint)ComObject.Wrap(new MapPoint { X = x, Y = y });
        }
    }

    public sealed class ObjectFactory : IGrymObjectFactory3
    {
        public IRaster CreateRasterFromMemory(Byte[] data)
        {
            return new Raster(data);
        }

        public IMapPoint CreateMapPoint(Double x, Double y)
        {
            return MapPoint.Create(x, y);
        }

        public ISimpleLineSymbol CreateSimpleLineSymbol(SimpleLineStyle style, Double width, UInt32 color)
        {
            return new SimpleLineSymbol { Style = style, Width = width, Color = color };
        }

        public IMarkerSymbol CreateRasterMarkerSymbol(IRaster raster, Double size)
        {
            return new RasterMarkerSymbol { Raster = raster as Raster, Size = size };
        }

        public IPluginStaticLayer CreatePluginStaticLayer(IControlAppearance appearance)
        {
            return (IPluginStaticLayer)ComObject.Wrap(new StaticLayer(appearance));
        }
    }
}
