using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using GrymCore;
using GrymHost;
using Microsoft.Win32;
using Xunit;

namespace pipeline.Tests
{
    // Drives the plug-in as the stand-in host joins it: the host's objects, the registry and TCP.
    public class PluginTests : IDisposable
    {
        /// <summary>
        /// One layer with caption, description and placement. It holds a style 3 marker and a style
        /// 2 polyline from a start point to one endpoint.
        /// </summary>
        const String XML =
            "<pipeline>" +
            "<Layer caption='Pipeline' description='Gas' placement='top'/>" +
            "<marker ID='1' style='3' latitude='55.75' longitude='37.62'/>" +
            "<polyline ID='2' style='2' latitude='55.70' longitude='37.50'><endpoint latitude='55.80' longitude='37.70'/></polyline>" +
            "</pipeline>";

        readonly String _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        const String KEY = "Software\\belvilor\\pipeline";

        readonly RegistryKey _key = Registry.CurrentUser.CreateSubKey(KEY);
        readonly Object[] _settings;
        /// <summary>
        /// Taken before the host and plug-in are created. Tests that end the plug-in expect
        /// ComObject.Live to be back at this value.
        /// </summary>
        readonly Int32 _live = ComObject.Live;
        readonly MapHost _host = new MapHost("Data_Moscow.dgdat", TextWriter.Null);
        readonly Plugin _plugin = new Plugin();
        /// <summary>
        /// Set by tests that end the plug-in themselves or whose Initialize throws, so Dispose does
        /// not call Terminate a second time.
        /// </summary>
        Boolean _terminated;

        public PluginTests()
        {
            Directory.CreateDirectory(_dir);
            // GetValue gives null for a value the user never set. Dispose uses that to leave such
            // a value absent.
            _settings = new[] { _key.GetValue("xmlpath"), _key.GetValue("port") };
        }

        public void Dispose()
        {
            if (!_terminated) _plugin.Terminate();
            _key.Close();

            // The user's own settings come back (under Mono, closing one handle of a key ends the others).
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KEY))
            {
                // With false, a value that is already gone raises no error.
                key.DeleteValue("xmlpath", false);
                key.DeleteValue("port", false);
                if (_settings[0] != null) key.SetValue("xmlpath", _settings[0]);
                if (_settings[1] != null) key.SetValue("port", _settings[1]);
            }
            Directory.Delete(_dir, true);
        }

        String WriteFile(String name, String text)
        {
            String path = Path.Combine(_dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        Int32 Start(String xml)
        {
            Int32 port = FreePort();
            // The file is always objects.xml in the test folder; the option dialog test expects
            // the dialog to show this path.
            _key.SetValue("xmlpath", WriteFile("objects.xml", xml));
            _key.SetValue("port", port);
            _plugin.Initialize(_host.Grym, _host.BaseView);
            return port;
        }

        static Int32 FreePort()
        {
            // Port 0 lets the system pick a free port. Stopping the listener frees it for the
            // plug-in to bind.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Int32 port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static Boolean Listening(Int32 port, String host = "localhost")
        {
            // Any refused or failed connection comes back as SocketException and counts as not
            // listening.
            try { new TcpClient(host, port).Close(); return true; }
            catch (SocketException) { return false; }
        }

        Shape Object(Int32 id)
        {
            // Single requires exactly one layer. A missing ID gives null.
            return _host.Layers.Items.Single().Shapes.SingleOrDefault(s => s.OID == id);
        }

        [Fact]
        public void StartShowsTheObjectsInTheirStyles()
        {
            Int32 port = Start(XML);

            StaticLayer layer = _host.Layers.Items.Single();
            Assert.Equal("Pipeline", layer.Appearance.Caption);
            Assert.Equal("Gas", layer.Appearance.Description);
            Assert.Equal("top", ((IControlPlacement)layer.Appearance).PlacementCode);

            Shape marker = Object(1);
            Assert.Equal(ComponentDimension.ComponentDimensionPoint, marker.Dimension);
            // X is the longitude in radians times the sphere radius. For example, 37.62 degrees is
            // about 0.6566 rad, which gives about 4,187,840 m. The check is to three decimals.
            Assert.Equal(6378137.0 * 37.62 * Math.PI / 180.0, marker.Coordinates[0], 3);
            Assert.Equal(16, ((RasterMarkerSymbol)marker.Symbol).Raster.Width);
            Byte[] png = ((RasterMarkerSymbol)marker.Symbol).Raster.Data;
            // A PNG ends with the IEND chunk: four length bytes, the four ASCII bytes IEND and a
            // four-byte CRC. The name therefore starts eight bytes from the end.
            Assert.Equal("IEND", Encoding.ASCII.GetString(png, png.Length - 8, 4));

            Shape line = Object(2);
            Assert.Equal(ComponentDimension.ComponentDimensionLine, line.Dimension);
            // Start point plus endpoint gives two pairs, so four numbers.
            Assert.Equal(4, line.Coordinates.Length);
            Assert.Equal(4278255360, ((SimpleLineSymbol)line.Symbol).Color);
            Assert.True(Listening(port));

            // Only clients on this machine reach the listener.
            foreach (IPAddress address in NetworkInterface.GetAllNetworkInterfaces().SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(a => a.Address))
            {
                // Only IPv4 addresses are tried; IPv6 ones are skipped.
                if (address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(address)) Assert.False(Listening(port, address.ToString()));
            }
        }

        [Fact]
        public void StartWithoutXmlPathIsIdle()
        {
            // Without a path the plug-in starts but adds no layer.
            _key.DeleteValue("xmlpath", false);
            _plugin.Initialize(_host.Grym, _host.BaseView);

            Assert.Empty(_host.Layers.Items);
        }

        [Fact]
        public void StartFailsOnAMissingXmlFileAndReleasesTheHostObjects()
        {
            _key.SetValue("xmlpath", Path.Combine(_dir, "missing.xml"));
            // Initialize is expected to throw, so Dispose must not call Terminate.
            _terminated = true;

            Assert.Throws<FileNotFoundException>(() => _plugin.Initialize(_host.Grym, _host.BaseView));
            Assert.Empty(_host.Layers.Items);
            // The host objects taken before the failure must still be released.
            Assert.Equal(_live, ComObject.Live);
        }

        [Fact]
        public void ObjectsWithoutLayerPositionOrEndpoints()
        {
            // The layer has only a description. The marker sits at latitude 0, longitude 0. The
            // polyline has no endpoint, and the last marker has no ID.
            Start("<pipeline>" +
                "<Layer description='Gas'/>" +
                "<marker ID='1' style='1' latitude='0' longitude='0'/>" +
                "<polyline ID='2' style='1' latitude='1' longitude='2'/>" +
                "<marker style='1' latitude='1' longitude='2'/>" +
                "</pipeline>");

            StaticLayer layer = _host.Layers.Items.Single();
            // Missing caption and placement come through as empty strings.
            Assert.Equal("", layer.Appearance.Caption);
            Assert.Equal("", ((IControlPlacement)layer.Appearance).PlacementCode);
            // Three objects yield two shapes: the marker without an ID adds none.
            Assert.Equal(2, layer.Shapes.Count);
            // The marker at 0, 0 keeps its OID but gets no component.
            Assert.Null(Object(1).Coordinates);
            // A polyline without endpoints has only its start pair.
            Assert.Equal(2, Object(2).Coordinates.Length);
        }

        [Fact]
        public void TcpClientGetsTheXmlAndUpdatesStyles()
        {
            Int32 port = Start(XML);
            String path = (String)_key.GetValue("xmlpath");

            using (TcpClient client = new TcpClient("localhost", port))
            {
                // A reply that never comes makes ReadLine fail after ten seconds instead of
                // hanging the test.
                client.ReceiveTimeout = 10000;
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                StringBuilder document = new StringBuilder();
                while (!document.ToString().EndsWith("</pipeline>")) document.Append((Char)reader.Read());
                Assert.Equal("Pipeline", XDocument.Parse(document.ToString()).Root.Element("Layer").Attribute("caption").Value);

                // Sends one request line and reads one reply line.
                Func<String, String> ask = request =>
                {
                    Byte[] bytes = Encoding.UTF8.GetBytes(request + "\n");
                    stream.Write(bytes, 0, bytes.Length);
                    return reader.ReadLine();
                };

                // Sets object 2 to style 5. The plug-in writes the new style into the file and
                // recolours the host's line.
                Assert.Equal("OK", ask("2 5"));
                Assert.Equal("5", (String)XDocument.Load(path).Root.Element("polyline").Attribute("style"));
                Assert.Equal(4289379276, ((SimpleLineSymbol)Object(2).Symbol).Color);

                // An ID that no object has is still answered OK.
                Assert.Equal("OK", ask("9 4"));
                Assert.Equal("Empty request", ask(""));
                Assert.Equal("To small arguments", ask("2"));
                // The reply gives the allowed range, here 1 to 10, around the rejected style.
                Assert.Equal("1 < 11 < 10", ask("2 11"));
                // The message of Int32.Parse depends on the culture, so the expected text is taken
                // from the runtime.
                Assert.Equal(Assert.Throws<FormatException>(() => Int32.Parse("two")).Message, ask("two 3"));
                // None of the rejected requests changed the file or the colour.
                Assert.Equal("5", (String)XDocument.Load(path).Root.Element("polyline").Attribute("style"));
                Assert.Equal(4289379276, ((SimpleLineSymbol)Object(2).Symbol).Color);

                // Two lines in one write get two replies, and the line after them is not lost.
                Assert.Equal("OK", ask("2 6\n1 2"));
                // Reads the reply to the second line, 1 2.
                Assert.Equal("OK", reader.ReadLine());
                // A line split across two writes is answered once it is whole.
                stream.Write(Encoding.UTF8.GetBytes("1 "), 0, 2);
                // Gives the plug-in time to receive the half line, which it must not answer yet.
                Thread.Sleep(500);
                Assert.Equal("OK", ask("7"));
                XElement root = XDocument.Load(path).Root;
                // The marker got 7 from the split line, and the polyline kept 6.
                Assert.Equal(new[] { "7", "6" }, new[] { root.Element("marker"), root.Element("polyline") }.Select(e => (String)e.Attribute("style")));
            }
        }

        // Types into the option dialog once it shows, then presses OK; gives back what it showed.
        static String[] TypeIntoOptions(String xmlPath, Int32 port)
        {
            String[] shown = new String[2];
            // Declared first so that the handler can remove itself.
            EventHandler type = null;
            type = (sender, e) =>
            {
                Form editor = System.Windows.Forms.Application.OpenForms.OfType<OptionEditor>().FirstOrDefault();
                // Idle fires many times. The handler does nothing until the editor is open and
                // visible.
                if (editor == null || !editor.Visible) return;
                // Unsubscribes so the typing happens only once per dialog.
                System.Windows.Forms.Application.Idle -= type;
                // The current values are recorded before they are overwritten.
                shown[0] = editor.Controls.Find("_xmlPath", true)[0].Text;
                shown[1] = editor.Controls.Find("_port", true)[0].Text;
                editor.Controls.Find("_xmlPath", true)[0].Text = xmlPath;
                editor.Controls.Find("_port", true)[0].Text = port.ToString();
                ((Button)editor.Controls.Find("_ok", true)[0]).PerformClick();
            };
            System.Windows.Forms.Application.Idle += type;
            // The array is still empty here. It is filled while OptionDialog runs its modal loop.
            return shown;
        }

        [Fact]
        public void OptionDialogChangesPathAndPort()
        {
            Int32 port = Start(XML);
            String other = WriteFile("other.xml", XML.Replace("Pipeline", "Other"));
            Int32 newPort = FreePort();

            // Must be set up before OptionDialog, because the modal dialog blocks this thread and
            // Idle runs inside its message loop.
            String[] shown = TypeIntoOptions(other, newPort);
            Assert.True(_plugin.OptionDialog());
            // The dialog showed the path and port that Start stored.
            Assert.Equal(new[] { Path.Combine(_dir, "objects.xml"), port.ToString() }, shown);
            Assert.Equal(other, _key.GetValue("xmlpath"));
            Assert.Equal(newPort, _key.GetValue("port"));
            // The layer is rebuilt from the new file, and the old port is closed.
            Assert.Equal("Other", _host.Layers.Items.Single().Appearance.Caption);
            Assert.True(Listening(newPort));
            Assert.False(Listening(port));

            // A file that is not XML makes OptionDialog return false. The registry and listener
            // stay as they were, even though the old port was typed.
            TypeIntoOptions(WriteFile("bad.xml", "not xml"), port);
            Assert.False(_plugin.OptionDialog());
            Assert.Equal(other, _key.GetValue("xmlpath"));
            Assert.Equal(newPort, _key.GetValue("port"));
            Assert.True(Listening(newPort));
        }

        [Fact]
        public void TerminateClosesTheListenerAndReleasesTheHostObjects()
        {
            Int32 port = Start(XML);

            // Terminate must close the listener, remove the layer and release every host object
            // the plug-in held.
            _plugin.Terminate();
            _terminated = true;

            Assert.False(Listening(port));
            Assert.Empty(_host.Layers.Items);
            Assert.Equal(_live, ComObject.Live);
        }
    }
}
