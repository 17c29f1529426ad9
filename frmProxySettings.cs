/*
 * Lets the user choose no proxy, the system proxy, or a custom address and port with optional
 * credentials; the system proxy is the designer default. The input controls are internal so the
 * caller reads and writes them directly. UpdateEnabled is wired to every radio button and the
 * checkbox, so any change there re-evaluates which inputs can be edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObleRen
{
	/// <summary>
	/// Proxy part of the settings dialog. frmSetup creates it once, fills its controls from the
	/// local settings, shows it, and reads the controls back when it saves.
	/// </summary>
	public class frmProxySettings : Form
	{
        // DESIGNER FIELD DECLARATIONS
        #region designer-field-declarations
        private GroupBox gbProxy;
        internal RadioButton rbProxyDisabled;
        internal RadioButton rbProxyUseDefault;
        internal RadioButton rbProxyUseCustom;
        private Label lblAddress;
        internal TextBox txtAddress;
        private Label lblPort;
        internal TextBox txtPort;
        internal CheckBox chkUseCustomCredentials;
        private Label lblUsername;
        internal TextBox txtUsername;
        private Label lblPassword;
        internal TextBox txtPassword;
        private Button btnOK;
        #endregion

        public frmProxySettings()
		{
			this.InitializeComponent();
            // The designer checks the default radio before wiring CheckedChanged, so the initial
            // state needs this explicit call.
            this.UpdateEnabled(this, EventArgs.Empty);
		}

        /// <summary>
        /// The address and port are used only by a custom proxy, the username and password only
        /// with custom credentials.
        /// </summary>
        private void UpdateEnabled(object sender, EventArgs e)
        {
            this.txtAddress.Enabled = this.rbProxyUseCustom.Checked;
            this.txtPort.Enabled = this.rbProxyUseCustom.Checked;
            this.chkUseCustomCredentials.Enabled = this.rbProxyUseCustom.Checked;
            // Credentials need both conditions: switching to No proxy disables them even if the
            // checkbox stays ticked, and the typed values are kept.
            this.txtUsername.Enabled = this.rbProxyUseCustom.Checked && this.chkUseCustomCredentials.Checked;
            this.txtPassword.Enabled = this.txtUsername.Enabled;
        }

        /// <summary>
        /// frmSetup parses the port with int.Parse, so the box takes digits only.
        /// </summary>
        private void txtPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled true drops the key; control characters such as Backspace still get through.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        // WINDOWS FORM DESIGNER CODE
        #region windows-form-designer-code
        private void InitializeComponent()
        {
            this.gbProxy = new GroupBox();
            this.rbProxyDisabled = new RadioButton();
            this.rbProxyUseDefault = new RadioButton();
            this.rbProxyUseCustom = new RadioButton();
            this.lblAddress = new Label();
            this.txtAddress = new TextBox();
            this.lblPort = new Label();
            this.txtPort = new TextBox();
            this.chkUseCustomCredentials = new CheckBox();
            this.lblUsername = new Label();
            this.txtUsername = new TextBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.btnOK = new Button();
            this.gbProxy.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbProxy
            // 
            this.gbProxy.Controls.Add(this.rbProxyDisabled);
            this.gbProxy.Controls.Add(this.rbProxyUseDefault);
            this.gbProxy.Controls.Add(this.rbProxyUseCustom);
            this.gbProxy.Controls.Add(this.lblAddress);
            this.gbProxy.Controls.Add(this.txtAddress);
            this.gbProxy.Controls.Add(this.lblPort);
            this.gbProxy.Controls.Add(this.txtPort);
            this.gbProxy.Controls.Add(this.chkUseCustomCredentials);
            this.gbProxy.Controls.Add(this.lblUsername);
            this.gbProxy.Controls.Add(this.txtUsername);
            this.gbProxy.Controls.Add(this.lblPassword);
            this.gbProxy.Controls.Add(this.txtPassword);
            this.gbProxy.Location = new Point(12, 12);
            this.gbProxy.Name = "gbProxy";
            this.gbProxy.Size = new Size(360, 210);
            this.gbProxy.TabIndex = 0;
            this.gbProxy.TabStop = false;
            this.gbProxy.Text = "Proxy Server";
            // 
            // rbProxyDisabled
            // 
            this.rbProxyDisabled.AutoSize = true;
            this.rbProxyDisabled.Location = new Point(12, 22);
            this.rbProxyDisabled.Name = "rbProxyDisabled";
            this.rbProxyDisabled.TabIndex = 0;
            this.rbProxyDisabled.Text = "No proxy";
            this.rbProxyDisabled.CheckedChanged += new EventHandler(this.UpdateEnabled);
            // 
            // rbProxyUseDefault
            // 
            this.rbProxyUseDefault.AutoSize = true;
            this.rbProxyUseDefault.Checked = true;
            this.rbProxyUseDefault.Location = new Point(12, 45);
            this.rbProxyUseDefault.Name = "rbProxyUseDefault";
            this.rbProxyUseDefault.TabIndex = 1;
            this.rbProxyUseDefault.TabStop = true;
            this.rbProxyUseDefault.Text = "Use the system proxy";
            this.rbProxyUseDefault.CheckedChanged += new EventHandler(this.UpdateEnabled);
            // 
            // rbProxyUseCustom
            // 
            this.rbProxyUseCustom.AutoSize = true;
            this.rbProxyUseCustom.Location = new Point(12, 68);
            this.rbProxyUseCustom.Name = "rbProxyUseCustom";
            this.rbProxyUseCustom.TabIndex = 2;
            this.rbProxyUseCustom.Text = "Use this proxy:";
            this.rbProxyUseCustom.CheckedChanged += new EventHandler(this.UpdateEnabled);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new Point(30, 97);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "Address:";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new Point(100, 94);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(150, 20);
            this.txtAddress.TabIndex = 3;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new Point(258, 97);
            this.lblPort.Name = "lblPort";
            this.lblPort.Text = "Port:";
            // 
            // txtPort
            // 
            this.txtPort.Location = new Point(294, 94);
            this.txtPort.MaxLength = 5;
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new Size(54, 20);
            this.txtPort.TabIndex = 4;
            this.txtPort.KeyPress += new KeyPressEventHandler(this.txtPort_KeyPress);
            // 
            // chkUseCustomCredentials
            // 
            this.chkUseCustomCredentials.AutoSize = true;
            this.chkUseCustomCredentials.Location = new Point(30, 124);
            this.chkUseCustomCredentials.Name = "chkUseCustomCredentials";
            this.chkUseCustomCredentials.TabIndex = 5;
            this.chkUseCustomCredentials.Text = "The proxy needs a username and password";
            this.chkUseCustomCredentials.CheckedChanged += new EventHandler(this.UpdateEnabled);
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new Point(30, 153);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Text = "Username:";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new Point(100, 150);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new Size(248, 20);
            this.txtUsername.TabIndex = 6;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(30, 179);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(100, 176);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(248, 20);
            this.txtPassword.TabIndex = 7;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(297, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // frmProxySettings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 267);
            this.Controls.Add(this.gbProxy);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProxySettings";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Proxy Settings";
            this.gbProxy.ResumeLayout(false);
            this.gbProxy.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
	}
}
