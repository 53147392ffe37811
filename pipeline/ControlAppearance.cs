/*
 * Base for plugin controls whose caption, description, placement code and tag come from an XML
 * document. The constructor finds the root's first child element named after the runtime type and
 * copies that element's attributes into the properties. When no such element exists, every string
 * stays empty. The properties stay settable afterwards, and Dispose drops the icon reference.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace pipeline
{
    internal abstract class ControlAppearance : GrymCore.IControlPlacement, GrymCore.IControlAppearance, IDisposable
    {
        // Icon property
        private Object _icon;
        public object Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        //CaptionProperty
        private String _caption = String.Empty;
        public String Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        //Description
        private String _description = String.Empty;
        public String Description
        {
            get { return _description; }
            set { _description = value; }
        }

        //PlacementCode
        private String _placementCode = String.Empty;
        public String PlacementCode
        {
            get { return _placementCode; }
            set { _placementCode = value; }
        }

        //Tag
        private String _tag = String.Empty;
        public String Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        protected ControlAppearance(XDocument xml, String name = "")
        {
            // For a Layer with no name, this looks for a child named "Layer". Only direct children
            // of the root are searched.
            name = (name.Length == 0) ? GetType().Name : GetType().Name + "/" + name;
            
            XElement element = xml.Root.Elements(name).FirstOrDefault();
            if (element == null) return;
            _tag = element.Name.LocalName;
            // Builds a dotted path from the document root down; for example, a root "config"
            // holding "Layer" gives the tag "config.Layer".
            for (XElement p = element.Parent; p != null; p = p.Parent)
            {
                _tag = p.Name.LocalName + '.' + _tag;
            }
            
            _caption = (String)element.Attribute("caption");
            if (_caption == null) _caption = String.Empty;
            _description = (String)element.Attribute("description");
            if (_description == null) _description = String.Empty;
            // A child placement element takes precedence over a placement attribute, and its text
            // content is used. With neither present, the code stays empty.
            if (element.Element("placement") == null)
            {
                _placementCode = (String)element.Attribute("placement") ?? String.Empty;
            }
            else
            {
                _placementCode = element.Element("placement").Value;
            }
        }

        public virtual void Dispose()
        {
            _icon = null;
        }
    }
}
