using System;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Drawing;
using GrymCore;

namespace pipeline
{
    internal sealed class PluginEngine 
        : IDisposable
    {
        private string _cityName;
        private XDocument _xml;
        private IBaseViewThread _baseView;

        public PluginEngine(IBaseViewThread baseView)
        {
            _baseView = baseView;

            //get current map name
            FileInfo file =
                    new FileInfo(baseView.BaseReference.FullPath);

            // City name is the data file name with "Data_" and the extension removed, e.g.
            // "Data_Moscow.dgdat" gives "Moscow"; Replace acts on every occurrence, not only a
            // prefix or suffix.
            _cityName =
                file.Name
                    .Replace("Data_", string.Empty)
                    .Replace(file.Extension, string.Empty);

            Trace.WriteLine("PluginEngine created");
        }

        /// <summary>
        /// Provides access to the Grym Core Map
        /// </summary>
        public IMap2 Map
        {
            get
            {
                // An IMap that is not IMap2 gives null.
                return _baseView.Frame.Map as IMap2;
            }
        }

        /// <summary>
        /// Provides access to the map window handle
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return new IntPtr(_baseView.Frame.HWindow);
            }
        }

        /// <summary>
        /// Provides access to our XML document
        /// </summary>
        public XDocument Xml
        {
            get { return _xml; }
            set { _xml = value; }
        }

        /// <summary>
        /// Converts a bitmap into a <see cref="IRaster"/>
        /// </summary>
        /// <param name="bmp"></param>
        /// <returns></returns>
        public IRaster LoadRaster(Bitmap bmp)
        {
            // A null bitmap yields a null raster instead of an exception.
            if (bmp == null)
                return null;

            using (MemoryStream stream = new MemoryStream())
            {
                bmp.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return _baseView.Factory.CreateRasterFromMemory(
                    stream.ToArray());
            }
        }

        /// <summary>
        /// Provides the Current city name (which should equal the city name from the XML document.
        /// </summary>
        public string CityName
        {
            get { return _cityName; }
        }

        /// <summary>
        /// Provides access to the base map
        /// </summary>
        public IBaseViewThread BaseView
        {
            get { return _baseView; }
        }

        /// <summary>
        /// Provides access to the <see cref="IMapCoordinateTransformationGeo"/> to convert lat/longs to mercator
        /// </summary>
        public IMapCoordinateTransformationGeo CoordinateTransformation
        {
            get
            {
                return this.Map.CoordinateTransformation as IMapCoordinateTransformationGeo;
            }
        }

        /// <summary>
        /// Provides access to the Grym Core Factory
        /// </summary>
        public IGrymObjectFactory3 Factory
        {
            get
            {
                // Null when the factory does not implement IGrymObjectFactory3.
                return _baseView.Factory as IGrymObjectFactory3;
            }
        }

        /// <summary>
        /// Releases every reference to the viewer COM object, so any other holder of the same
        /// object can no longer use it; afterwards BaseView is null and Map, Handle, Factory and
        /// LoadRaster throw.
        /// </summary>
        public void Dispose()
        {
            if (_baseView != null)
                Marshal.FinalReleaseComObject(_baseView);

            _baseView = null;
            _xml = null;
        }
    }
}
