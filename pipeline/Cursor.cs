/*
 * Feeds shapes to the host map from the XML root's child elements that carry an ID attribute.
 * Reset builds a lazily filtered enumerator over those elements and primes its first item. Each
 * Next call then emits the current element as a point (marker) or a line (polyline), tagged with
 * its ID. The element's style attribute picks the marker bitmap and the line color. Setting Style
 * writes the attribute and saves the whole document to disk.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Globalization;
using GrymCore;

namespace pipeline
{
    internal sealed class Cursor : IPluginShapeCursor
    {
        /// <summary>
        /// Indexed by (Style - 1) modulo the length: style 1 takes the first entry, style 10 the
        /// last, and style 11 wraps back to the first.
        /// </summary>
        static readonly UInt32[] LINE_COLORS =
        {
            4278190335,
            4278255360,
            4294901760,
            4291611852,
            4289379276,
            4292734719,
            4278194466,
            4281549909,
            4284905352,
            4288260795
        };

        static readonly NumberFormatInfo _NUMBER_FORMAT = _init_NUMBER_FORMAT();

        /// <summary>
        /// Copies the current culture's number format but forces "." as the decimal separator, so
        /// "53.25" parses as 53.25 even where the culture uses a comma. Cloning leaves the shared
        /// format unchanged.
        /// </summary>
        static private NumberFormatInfo _init_NUMBER_FORMAT()
        {
            NumberFormatInfo f = NumberFormatInfo.CurrentInfo.Clone() as NumberFormatInfo;
            f.NumberDecimalSeparator = ".";
            return f;
        }

        /// <summary>
        /// True right after Reset has moved onto the first element, so the next Next call uses that
        /// element instead of skipping past it.
        /// </summary>
        Boolean _isFirst;
        Layer _owner;
        ILineSymbol _lineSymbol;
        IEnumerator<XElement> _enumerator;

        struct Point
        {
            public Double X;
            public Double Y;
        }

        public Cursor(Layer layer)
        {
            _owner = layer;
            _lineSymbol = _owner.Engine.Factory.CreateSimpleLineSymbol(SimpleLineStyle.esidSolid, 1.0, 4286041105);
        }

        private Int32 _GetIntValue(String attribute)
        {
            XAttribute attr = _enumerator.Current.Attribute(attribute);
            return Int32.Parse(attr.Value);
        }

        /// <summary>
        /// Longitude becomes X and latitude becomes Y before the geo-to-local transform. Both COM
        /// points are released as soon as their coordinates are copied into the struct.
        /// </summary>
        private Point _GetLocation(XElement element = null)
        {
            if (element == null) element = _enumerator.Current;
            XAttribute latitude = element.Attribute("latitude");
            XAttribute longitude = element.Attribute("longitude");
            IMapPoint gpoint = _owner.Engine.Factory.CreateMapPoint(Double.Parse(longitude.Value, _NUMBER_FORMAT), Double.Parse(latitude.Value, _NUMBER_FORMAT));
            IMapPoint tpoint = _owner.Engine.CoordinateTransformation.GeoToLocal(gpoint);

            Point point;
            point.X = tpoint.X;
            point.Y = tpoint.Y;

            Marshal.FinalReleaseComObject(gpoint);
            Marshal.FinalReleaseComObject(tpoint);

            return point;
        }

        /// <summary>
        /// A childless element is a single point. Otherwise the element's own location is the first
        /// vertex, followed by its endpoint children in document order, so two endpoints give three
        /// points. Children without any endpoint give an empty array.
        /// </summary>
        private Point[] _GetPoints(XElement element = null)
        {
            if (element == null) element = _enumerator.Current;

            // point
            if (!element.HasElements) return new Point[] { _GetLocation(element) };
            XElement[] points = element.Elements("endpoint").ToArray();
            if (points.Length == 0) return new Point[0];
            Point[] result = new Point[points.Length + 1];
            result[0] = _GetLocation(element);
            for (Int32 i = 0; i < points.Length; i++) result[i + 1] = _GetLocation(points[i]); 
            return result;
        }

        /// <summary>
        /// Saves to the path in the root's location attribute, which TcpApi.Setup adds.
        /// </summary>
        void _Save()
        {
            XAttribute path = _owner.Engine.Xml.Root.Attribute("location");
            _owner.Engine.Xml.Save(path.Value);
        }

        public Int32 Id
        {
            get { return _GetIntValue("ID"); }
        }

        public Int32 Style
        {
            get { return _GetIntValue("style"); }

            set
            {
                XAttribute attribute = _enumerator.Current.Attribute("style");
                attribute.Value = value.ToString();
                _Save();
            }
        }

        /// <summary>
        /// An id of -1 selects every element with an ID attribute. Otherwise the attribute text
        /// must equal id.ToString() exactly, so "07" does not match 7. Returns whether anything
        /// matched.
        /// </summary>
        public Boolean Reset(Int32 id = -1)
        {
            IEnumerable<XElement> objects = _owner.Engine.Xml.Root.Elements().Where(x =>
            {
                XAttribute attr;
                return (attr = x.Attribute("ID")) != null && (id == -1 || attr.Value == id.ToString());
            });
            
            _enumerator = objects.GetEnumerator();
            _isFirst = _enumerator.MoveNext();
            return _isFirst;
        }

        public IFillSymbol FillSymbol
        {
            get { return null; }
        }

        public String Label
        {
            get { return null; }
        }

        public String ShapeInfo
        {
            get { return null; }
        }

        public ITextSymbol TextSymbol
        {
            get { return null; }
        }

        public IMapPoint LabelAnchor
        {
            get { return null; }
        }

        public IMarkerSymbol MarkerSymbol
        {
            get
            {
                // Style 1 maps to resource marker0 and style 10 to marker9. The bitmap is disposed
                // once the host has loaded it as a raster.
                Bitmap bitmap = Properties.Resources.ResourceManager.GetObject("marker" + (Style - 1), Properties.Resources.Culture) as Bitmap;

                IMarkerSymbol symbol = _owner.Engine.Factory.CreateRasterMarkerSymbol(_owner.Engine.LoadRaster(bitmap), 1.0);
                if (bitmap != null) bitmap.Dispose();
                return symbol;              
            }
        }

        public ILineSymbol LineSymbol
        {
            get 
            {
                UInt32 color = LINE_COLORS[(Style - 1) % LINE_COLORS.Length];

                return _lineSymbol.CloneHighlighted(color);
            }
        }

        public Boolean Next(IShapeFill shape)
        {
            // The first call after Reset consumes the primed element; later calls advance and
            // return false once the elements run out.
            if (_isFirst) _isFirst = false;
            else if (!_enumerator.MoveNext()) return false;

            shape.SetOID(Id);

            // Elements with any other name get an OID but no geometry, and Next still returns
            // true.
            switch (_enumerator.Current.Name.LocalName)
            {
                case "marker":
                {
                    Point point = _GetLocation();
                    // A marker whose transformed location is exactly (0, 0) gets its OID but no
                    // component.
                    if (point.X == 0.0 && point.Y == 0.0) break;
                    shape.AddComponent(ComponentDimension.ComponentDimensionPoint, new Double[] { point.X, point.Y });
                    break;
                }

                case "polyline":
                {
                    Point[] points = _GetPoints();
                    if (points.Length == 0) break;

                    // Vertices are flattened into x, y pairs; for example, (1, 2) and (3, 4)
                    // become {1, 2, 3, 4}.
                    Double[] buffer = new Double[points.Length * 2];
                    for (Int32 i = 0; i < points.Length; i++)
                    {
                        buffer[i * 2] = points[i].X;
                        buffer[i * 2 + 1] = points[i].Y;
                    }
                    shape.AddComponent(ComponentDimension.ComponentDimensionLine, buffer);
                    break;
                }
            }

            return true;
        }
	}
}
