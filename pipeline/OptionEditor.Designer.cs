namespace pipeline
{
    partial class OptionEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._xmlPathLabel = new System.Windows.Forms.Label();
            this._xmlPath = new System.Windows.Forms.TextBox();
            this._portLabel = new System.Windows.Forms.Label();
            this._port = new System.Windows.Forms.NumericUpDown();
            this._ok = new System.Windows.Forms.Button();
            this._cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._port)).BeginInit();
            this.SuspendLayout();
            // 
            // _xmlPathLabel
            // 
            this._xmlPathLabel.AutoSize = true;
            this._xmlPathLabel.Location = new System.Drawing.Point(12, 15);
            this._xmlPathLabel.Name = "_xmlPathLabel";
            this._xmlPathLabel.Text = "XML file:";
            // 
            // _xmlPath
            // 
            this._xmlPath.Location = new System.Drawing.Point(80, 12);
            this._xmlPath.Name = "_xmlPath";
            this._xmlPath.Size = new System.Drawing.Size(292, 20);
            this._xmlPath.TabIndex = 0;
            // 
            // _portLabel
            // 
            this._portLabel.AutoSize = true;
            this._portLabel.Location = new System.Drawing.Point(12, 41);
            this._portLabel.Name = "_portLabel";
            this._portLabel.Text = "TCP port:";
            // 
            // _port
            // 
            this._port.Location = new System.Drawing.Point(80, 38);
            this._port.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this._port.Name = "_port";
            this._port.Size = new System.Drawing.Size(80, 20);
            this._port.TabIndex = 1;
            // 
            // _ok
            // 
            this._ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._ok.Location = new System.Drawing.Point(216, 70);
            this._ok.Name = "_ok";
            this._ok.Size = new System.Drawing.Size(75, 23);
            this._ok.TabIndex = 2;
            this._ok.Text = "OK";
            // 
            // _cancel
            // 
            this._cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancel.Location = new System.Drawing.Point(297, 70);
            this._cancel.Name = "_cancel";
            this._cancel.Size = new System.Drawing.Size(75, 23);
            this._cancel.TabIndex = 3;
            this._cancel.Text = "Cancel";
            // 
            // OptionEditor
            // 
            this.AcceptButton = this._ok;
            this.CancelButton = this._cancel;
            this.ClientSize = new System.Drawing.Size(384, 105);
            this.Controls.Add(this._xmlPathLabel);
            this.Controls.Add(this._xmlPath);
            this.Controls.Add(this._portLabel);
            this.Controls.Add(this._port);
            this.Controls.Add(this._ok);
            this.Controls.Add(this._cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "pipeline";
            ((System.ComponentModel.ISupportInitialize)(this._port)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label _xmlPathLabel;
        private System.Windows.Forms.TextBox _xmlPath;
        private System.Windows.Forms.Label _portLabel;
        private System.Windows.Forms.NumericUpDown _port;
        private System.Windows.Forms.Button _ok;
        private System.Windows.Forms.Button _cancel;
    }
}
