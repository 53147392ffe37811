/*
 * Exposes the designer-built dialog's XML path text box and port spinner as properties; setting
 * Port outside 0 to 65535 throws ArgumentOutOfRangeException.
 */
using System;
using System.Windows.Forms;

namespace pipeline
{
    public partial class OptionEditor : Form
    {
        public OptionEditor()
        {
            InitializeComponent();
        }

        public Int32 Port
        {
            get { return (Int32)_port.Value; }
            set { _port.Value = value; }
        }

        public String XmlPath
        {
            get { return _xmlPath.Text; }
            set { _xmlPath.Text = value; }
        }
    }
}
