/*
 * COM entry point of the plugin. Initialize creates the engine, and _Run loads the XML file whose
 * path is stored under the current user's registry key. _Run then starts the TCP listener on the
 * stored port, or on 5501 by default. OptionDialog edits the path and port, and any change stops
 * the listener and runs _Run again. Terminate stops the listener, disposes the engine, closes the
 * key and releases the host object.
 */
using System;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using GrymCore;
using Microsoft.Win32;

namespace pipeline
{
	[ComVisible(true)]
    [Guid("6071a7e0-bba5-4d40-bc9e-a2831f6d43bd")]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class Plugin : IGrymPlugin, IGrymPluginInfo, IGrymPluginOptions
    {
        static readonly Int32 _DEFAULT_PORT = 5501;
        static readonly String _REG_KEY = "Software\\belvilor\\pipeline";
        
        IGrym _grym;
		XDocument _xml;
		PluginEngine _engine; 
        RegistryKey _regKey = Registry.CurrentUser.CreateSubKey(_REG_KEY);
        TcpApi _tcpApi = new TcpApi();


        private void _Run()
        {
            String path = _regKey.GetValue("xmlpath", String.Empty) as String;
            // With no stored path, the plugin stays idle: no layer is added and no port is opened.
            if (path.Length == 0) return;

            XDocument xml = XDocument.Load(path);
            if (xml.Root == null) return;
            // Adds the location attribute that Cursor later uses to save the document back to this
            // path.
            _tcpApi.Setup(xml, path);

            Object oport = _regKey.GetValue("port");
            // A port saved by OptionDialog comes back as a boxed Int32, which matches the cast
            // below.
            if (oport == null) oport = _DEFAULT_PORT;
            
            _engine.Xml = xml;
            _tcpApi.Start(_engine, (Int32)oport);
        }

		public void Initialize(Grym grym, IBaseViewThread baseViewThread)
		{
            try
            {
                _grym = grym;
                _engine = new PluginEngine(baseViewThread);
                _Run();         
            }
            catch (Exception e)
            {
                // Releases whatever was set up before the failure, then rethrows to the host.
                Terminate();
                throw e;
            }
		}

		public void Terminate()
        {   
            if (_tcpApi != null) _tcpApi.Stop();
            _engine.Dispose();
            _regKey.Close();

			if (_grym != null) Marshal.FinalReleaseComObject(_grym);
			_grym = null;
			_engine = null;
            
            System.GC.SuppressFinalize(this);
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        public String XMLInfo
        {
            get
            {
                return
                @"
                    <grym_plugin_info>
                        <supported_languages>
                            <language>ru</language>
                        </supported_languages>
                        <requirements>
                            <requirement_api>API-1.4</requirement_api>
                        </requirements>
				    </grym_plugin_info>";
            }
        }

        public Boolean OptionDialog()
        {        
            using OptionEditor dialog = new OptionEditor();

            Int32 port = (Int32)_regKey.GetValue("port", _DEFAULT_PORT);
            dialog.Port = port;

            String path = _regKey.GetValue("xmlpath", String.Empty) as String;
            dialog.XmlPath = path;

            if (dialog.ShowDialog() != DialogResult.OK) return false;
            
            Boolean changed = false;
            if (dialog.XmlPath != path)
            {
                try
                {
                    XDocument xml = XDocument.Load(dialog.XmlPath);
                    // A new path that fails to load rejects the whole dialog result, so a port
                    // changed in the same dialog is not saved either.
                    if (xml.Root == null) throw new Exception("Invalid XML file");
                }
                catch (Exception)
                {
                    return false;
                }

                _regKey.SetValue("xmlpath", dialog.XmlPath);
                changed = true;
            }

            if (dialog.Port != port)
            {
                _regKey.SetValue("port", dialog.Port);
                changed = true;
            }

            if (changed)
            {
                // Stop disposes the old layer before _Run builds a new one from the reloaded file.
                _tcpApi.Stop();
                _Run();
            }

            return changed;
        }
	}
}
