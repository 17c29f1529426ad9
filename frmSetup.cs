/*
 * A settings dialog that copies values from the local settings object into its own controls and
 * into two child dialogs (advanced and proxy), then validates the edits and writes them back. The
 * constructor creates the settings object and both child dialogs, then calls LoadSettings to fill
 * every control. Save runs SaveSettings, which calls ValidateSettings first and copies control
 * values back only if every check passes. The child dialogs live as long as this form, so their
 * controls hold pending edits that are read only when Save succeeds. A successful save also
 * replaces the process-wide default web proxy.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using OBLEREN;
using Enums = OBLEREN.Common.eDocs.Enums;

namespace ObleRen
{
	/// <summary>
	/// Modal settings form. It closes with DialogResult.OK only after a successful save and with
	/// Cancel from the Cancel button.
	/// </summary>
	public class frmSetup : Form
	{
        // PRIVATE FIELD DECLARATIONS
        #region private-field-declarations
        private Settings _settings;
        /// <summary>
        /// Created once in the constructor and shown again on each Advanced click, so its controls
        /// keep their values between openings. LoadSettings writes its public controls directly and
        /// SaveSettings reads them.
        /// </summary>
        private frmSettingsAdvanced AdvSettingsForm;
        /// <summary>
        /// Same lifetime as AdvSettingsForm. Its radio buttons, text boxes and checkbox are filled
        /// by LoadSettings and read by SaveSettings and ValidateSettings.
        /// </summary>
        private frmProxySettings ProxySettingsForm;

        /// <summary>
        /// Shown in the proxy password box instead of the stored password. SaveSettings changes the
        /// stored password only when the box text differs from this value, so leaving it untouched
        /// keeps the existing password. Typing exactly this text also keeps the old one.
        /// </summary>
        private const string _proxyPasswordPlaceholder = "XXXXXXXXXX";
        #endregion

        // DESIGNER FIELD DECLARATIONS
        #region designer-field-declarations
        private System.ComponentModel.IContainer components;
        private GroupBox gbAuthentication;
        private Label lblAuthConfirmPass;
        private TextBox txtPostalOnePasswordConfirm;
        private Label lblAuthPass;
        private TextBox txtPostalOnePassword;
        private Label lblAuthUser;
        private TextBox txtPostalOneUsername;
        private Button btnCancel;
        private CheckBox chkAutoRetry;
        private GroupBox gbRetries;
        private ToolTip ttRetries;
        private PictureBox pbRetryQuestion;
        private Label lblRetryDelaySecs;
        private TextBox txtAutoRetryMaxAttempts;
        private Label lblRetryDelay;
        private TextBox txtAutoRetryDelay;
        private Label lblMaxRetries;
        private Button btnSave;
        private GroupBox gbMasterInputs;
        private Button btnBrowseForMasterInputs;
        private TextBox txtMasterInputs;
        private FolderBrowserDialog fbMasterInputs;
        private Button btnAdvanced;
        private Button btnProxySettings;
        private GroupBox gbSecurityProtocol;
        private CheckBox chkForceTLS12;
        private GroupBox gbTNSMailedDat;
        private Button btnTNSDBSyncLocation;
        private TextBox txtTNSDBSyncLocation;
        #endregion

        // PUBLIC CONSTRUCTORS AND DESTRUCTORS
        #region public-constructors-and-destructors
        public frmSetup()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

            // Loading runs only when DesignMode is false.
            if (!DesignMode)
            {
                this._settings = new Settings(null, null);

                this.AdvSettingsForm = new frmSettingsAdvanced();
                this.ProxySettingsForm = new frmProxySettings();

                // Must come after both child forms exist, because LoadSettings writes into their
                // controls. Any failure in LoadSettings is rethrown, so construction fails with
                // it.
                this.LoadSettings();
            }
		}

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created ToolTip, which is disposed here along with
            // anything else added to it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        // PUBLIC METHODS
        #region public-methods
        private void frmSettings_Load(object sender, EventArgs e)
        {
            // RETRIES TOOLTIP
            this.ttRetries.SetToolTip(this.pbRetryQuestion, "If submissions take too long, the USPS may ask you to try again later." + System.Environment.NewLine
                + "These preferences direct eDocs to automatically retry submissions.");
        }
        /// <summary>
        /// Max Attempts and Delay are editable only while retries are on. LoadSettings sets Enabled
        /// itself as well, because assigning Checked an unchanged value does not raise this event.
        /// </summary>
        private void chkAutoRetry_CheckedChanged(object sender, EventArgs e)
        {
            this.txtAutoRetryMaxAttempts.Enabled = this.chkAutoRetry.Checked;
            this.txtAutoRetryDelay.Enabled = this.chkAutoRetry.Checked;
        }
        /// <summary>
        /// SaveSettings returns false when a validation check fails, and the form then stays open
        /// with focus on the offending field. Exceptions from SaveSettings are not caught here.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.SaveSettings())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written back, because the settings object is changed only inside
            // SaveSettings.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void btnBrowseForMasterInputs_Click(object sender, EventArgs e)
        {
            this.fbMasterInputs.Description = "Please select the path of the Master Inputs database...";
            // Opens the browser at the folder currently typed, so re-browsing starts where the
            // user left off.
            this.fbMasterInputs.SelectedPath = this.txtMasterInputs.Text.Trim();

            if (this.fbMasterInputs.ShowDialog() == DialogResult.OK)
            {
                this.txtMasterInputs.Text = this.fbMasterInputs.SelectedPath;
            }			
        }
        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored. Whatever its controls hold when this form saves is
            // what gets stored.
            this.AdvSettingsForm.ShowDialog();
        }
        private void btnProxySettings_Click(object sender, EventArgs e)
        {
            // As with the advanced form, the result is ignored and the proxy controls are read
            // only during SaveSettings.
            this.ProxySettingsForm.ShowDialog();
        }
        #endregion

        // PRIVATE METHODS
        #region private-methods
        private void LoadSettings()
        {
            try
            {
                // Reloads from disk first so the form shows current stored values rather than
                // whatever the settings object held before.
                this._settings.Local.RefreshFromDisk();
                

                this.txtMasterInputs.Text = this._settings.Local.MasterInputsPath;

                this.txtPostalOneUsername.Text = this._settings.Local.PostalOneUsername;
                this.txtPostalOnePassword.Text = this._settings.Local.PostalOnePassword;
                
                this.chkAutoRetry.Checked = this._settings.Local.RetriesEnabled;
                // The numeric settings are shown as plain integer text. ValidateSettings and
                // SaveSettings parse this text back later.
                this.txtAutoRetryMaxAttempts.Text = this._settings.Local.RetriesMax.ToString();
                this.txtAutoRetryMaxAttempts.Enabled = this.chkAutoRetry.Checked;
                this.txtAutoRetryDelay.Text = this._settings.Local.RetriesDelay.ToString();
                this.txtAutoRetryDelay.Enabled = this.chkAutoRetry.Checked;

                this.txtTNSDBSyncLocation.Text = this._settings.Local.TNSDBSyncPath;

                this.AdvSettingsForm.chkSoapXmlLogging.Checked = this._settings.Local.DoSoapXmlLogging;
                this.AdvSettingsForm.chkUpdateBilling.Checked = this._settings.Local.UpdateBilling;
                this.AdvSettingsForm.chkEnablePS3607P.Checked = this._settings.Local.EnablePS3607P;
                this.AdvSettingsForm.chkUseVeracoreJobNumber.Checked = this._settings.Local.UseVeracoreJobNumber;
                this.AdvSettingsForm.txtDays.Text = this._settings.Local.NumberDaysToLoadVeracoreJobNumber.ToString();

                // Production and TEM are always offered. Items are added on each call, and
                // LoadSettings runs once per form instance.
                this.AdvSettingsForm.cboRuntimeEnvironment.Items.Add(new RuntimeComboItem("Production", Enums.RuntimeEnvironment.Production));
                this.AdvSettingsForm.cboRuntimeEnvironment.Items.Add(new RuntimeComboItem("Testing (TEM)", Enums.RuntimeEnvironment.TEM));

                // The PREPROD, CAT and FAKE choices are listed only when the stored environment is
                // already one of them. Otherwise a user cannot select them here.
                if (this._settings.Local.RuntimeEnvironment == Enums.RuntimeEnvironment.PREPROD
                    || this._settings.Local.RuntimeEnvironment == Enums.RuntimeEnvironment.CAT
                    || this._settings.Local.RuntimeEnvironment == Enums.RuntimeEnvironment.FAKE)
                {
                    this.AdvSettingsForm.cboRuntimeEnvironment.Items.Add(new RuntimeComboItem("PREPROD", Enums.RuntimeEnvironment.PREPROD));
                    this.AdvSettingsForm.cboRuntimeEnvironment.Items.Add(new RuntimeComboItem("CAT", Enums.RuntimeEnvironment.CAT));
                    this.AdvSettingsForm.cboRuntimeEnvironment.Items.Add(new RuntimeComboItem("FAKE", Enums.RuntimeEnvironment.FAKE));
                }

                // Selects the first item whose Value equals the stored environment. For example,
                // with CAT stored, five items exist and the loop stops at index 3. If nothing
                // matches, SelectedIndex is left unchanged.
                for (int i = 0; i < this.AdvSettingsForm.cboRuntimeEnvironment.Items.Count; i++)
                {
                    if (((RuntimeComboItem)this.AdvSettingsForm.cboRuntimeEnvironment.Items[i]).Value == this._settings.Local.RuntimeEnvironment)
                    {
                        this.AdvSettingsForm.cboRuntimeEnvironment.SelectedIndex = i;
                        break;
                    }
                }

                // Any mode other than Disabled or UseCustom, including UseDefault, shows "use default".
                // Case order in a C# switch does not affect matching.
                switch (this._settings.Local.Proxy.Mode)
                {
                    case Settings.ProxyInfo.ProxyMode.Disabled:
                        this.ProxySettingsForm.rbProxyDisabled.Checked = true;
                        break;
                    default:
                        this.ProxySettingsForm.rbProxyUseDefault.Checked = true;
                        break;
                    case Settings.ProxyInfo.ProxyMode.UseCustom:
                        this.ProxySettingsForm.rbProxyUseCustom.Checked = true;

                        this.ProxySettingsForm.txtAddress.Text = this._settings.Local.Proxy.Address;
                        // Non-positive ports show as an empty box. For example, 8080 shows "8080"
                        // and 0 shows "". SaveSettings turns an empty box back into 0.
                        this.ProxySettingsForm.txtPort.Text = (this._settings.Local.Proxy.Port > 0 ? this._settings.Local.Proxy.Port.ToString() : "");

                        // Username and placeholder are filled only when custom credentials are on.
                        // Otherwise those boxes keep their designer defaults.
                        if (this._settings.Local.Proxy.UseCustomCredentials)
                        {
                            this.ProxySettingsForm.chkUseCustomCredentials.Checked = true;

                            this.ProxySettingsForm.txtUsername.Text = this._settings.Local.Proxy.Username;
                            // The real password is never placed in the control. See the
                            // placeholder constant for how SaveSettings treats this text.
                            this.ProxySettingsForm.txtPassword.Text = _proxyPasswordPlaceholder;
                        }
                        break;
                }

                this.chkForceTLS12.Checked = this._settings.Local.ForceTLS12;
            }
            catch (Exception ex)
            {
                // Wraps any failure with a prefixed message and keeps the original as the inner
                // exception.
                throw new Exception("Error loading settings." + System.Environment.NewLine + ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns false without touching any setting if validation fails. Returns true after
        /// copying every control value into the settings object and applying the proxy. Exceptions
        /// are rethrown with a prefixed message.
        /// </summary>
        private bool SaveSettings()
        {
            try
            {
                // ValidateSettings guarantees that every int.Parse below succeeds. It checks the
                // same text boxes under the same conditions (checkbox state, and Trim for days).
                if (this.ValidateSettings())
                {
                    // Reloads before applying edits. Values this method skips, such as retry
                    // counts while retries are off, keep what is on disk.
                    this._settings.Local.RefreshFromDisk();

                    this._settings.Local.MasterInputsPath = this.txtMasterInputs.Text.Trim();
                    this._settings.Local.TNSDBSyncPath = this.txtTNSDBSyncLocation.Text.Trim();
                    this._settings.Local.PostalOneUsername = this.txtPostalOneUsername.Text.Trim();
                    this._settings.Local.PostalOnePassword = this.txtPostalOnePassword.Text.Trim();
                    this._settings.Local.RetriesEnabled = this.chkAutoRetry.Checked;

                    // When retries are off, the stored delay and maximum stay as loaded rather
                    // than being cleared.
                    if (this.chkAutoRetry.Checked)
                    {
                        this._settings.Local.RetriesDelay = int.Parse(this.txtAutoRetryDelay.Text);
                        this._settings.Local.RetriesMax = int.Parse(this.txtAutoRetryMaxAttempts.Text);
                    }

                    this._settings.Local.DoSoapXmlLogging = this.AdvSettingsForm.chkSoapXmlLogging.Checked;
                    this._settings.Local.UpdateBilling = this.AdvSettingsForm.chkUpdateBilling.Checked;
                    this._settings.Local.EnablePS3607P = this.AdvSettingsForm.chkEnablePS3607P.Checked;
                    this._settings.Local.UseVeracoreJobNumber = this.AdvSettingsForm.chkUseVeracoreJobNumber.Checked;
                    
                    // The days count is parsed only when the checkbox is on. Otherwise the
                    // refreshed value is kept.
                    if (this._settings.Local.UseVeracoreJobNumber)
                    {
                        this._settings.Local.NumberDaysToLoadVeracoreJobNumber = int.Parse(this.AdvSettingsForm.txtDays.Text.Trim());
                    }

                    // Assumes an item is selected. LoadSettings selects the one matching the
                    // stored environment.
                    this._settings.Local.RuntimeEnvironment = ((RuntimeComboItem)this.AdvSettingsForm.cboRuntimeEnvironment.SelectedItem).Value;

                    // If no radio button is checked, Mode keeps its refreshed value.
                    if (this.ProxySettingsForm.rbProxyDisabled.Checked)
                    {
                        this._settings.Local.Proxy.Mode = Settings.ProxyInfo.ProxyMode.Disabled;
                    }
                    else if (this.ProxySettingsForm.rbProxyUseDefault.Checked)
                    {
                        this._settings.Local.Proxy.Mode = Settings.ProxyInfo.ProxyMode.UseDefault;
                    }
                    else if (this.ProxySettingsForm.rbProxyUseCustom.Checked)
                    {
                        this._settings.Local.Proxy.Mode = Settings.ProxyInfo.ProxyMode.UseCustom;
                    }

                    // Address, port, credentials flag and username are stored whatever the mode,
                    // so switching back to custom later still has them.
                    this._settings.Local.Proxy.Address = this.ProxySettingsForm.txtAddress.Text.Trim();
                    // A blank port is stored as 0, which LoadSettings shows as blank again.
                    this._settings.Local.Proxy.Port = (string.IsNullOrWhiteSpace(this.ProxySettingsForm.txtPort.Text) ? 0 : int.Parse(this.ProxySettingsForm.txtPort.Text));
                    this._settings.Local.Proxy.UseCustomCredentials = this.ProxySettingsForm.chkUseCustomCredentials.Checked;
                    this._settings.Local.Proxy.Username = this.ProxySettingsForm.txtUsername.Text.Trim();
                    if (this.ProxySettingsForm.txtPassword.Text.Trim() != _proxyPasswordPlaceholder)
                    {
                        this._settings.Local.Proxy.Password = this.ProxySettingsForm.txtPassword.Text.Trim();
                    }

                    // Replaces the proxy for every WebRequest in the process right away, using the
                    // proxy values just assigned.
                    WebRequest.DefaultWebProxy = this._settings.Local.Proxy.GetWebProxy();

                    this._settings.Local.ForceTLS12 = this.chkForceTLS12.Checked;

                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                // Unlike LoadSettings, this passes only the message text and does not attach the
                // caught exception as the inner exception.
                throw new Exception("Error saving settings." + System.Environment.NewLine + ex.Message);
            }
        }
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure. Each failure logs a
        /// warning, shows the same text in a message box, selects and focuses the offending box,
        /// and returns false.
        /// </summary>
        private bool ValidateSettings()
        {
            // Refreshes so the password comparison below uses the value currently on disk.
            this._settings.Local.RefreshFromDisk();

            // The folder must directly contain PSInputs.mdb. For example, "C:\Data" checks
            // "C:\Data\PSInputs.mdb", and an empty box checks just "PSInputs.mdb".
            if (!File.Exists(Path.Combine(txtMasterInputs.Text.Trim(), "PSInputs.mdb")))
            {
                Log.LogWarning("The provided path for Master Inputs is either invalid or does not contain PSInputs.mdb.", "frmSetup.ValidateSettings");
                MessageBox.Show("The provided path for Master Inputs is either invalid or does not contain PSInputs.mdb.", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtMasterInputs.SelectAll();
                this.txtMasterInputs.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(this.txtPostalOneUsername.Text))
            {
                Log.LogWarning("Please provide a PostalOne! Username.", "frmSetup.ValidateSettings");
                MessageBox.Show("Please provide a PostalOne! Username.", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtPostalOneUsername.SelectAll();
                this.txtPostalOneUsername.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.txtPostalOnePassword.Text))
            {
                Log.LogWarning("Please provide a PostalOne! Password.", "frmSetup.ValidateSettings");
                MessageBox.Show("Please provide a PostalOne! Password.", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtPostalOnePassword.SelectAll();
                this.txtPostalOnePassword.Focus();
                return false;
            }
            // Confirmation is required only when the entered password differs from the stored one.
            // An unchanged, loaded password passes with an empty confirm box. Both comparisons use
            // trimmed text.
            if (this.txtPostalOnePassword.Text.Trim() != this._settings.Local.PostalOnePassword && this.txtPostalOnePassword.Text.Trim() != this.txtPostalOnePasswordConfirm.Text.Trim())
            {
                Log.LogWarning("Password and Confirm Password do not match.", "frmSetup.ValidateSettings");
                MessageBox.Show("Password and Confirm Password do not match.", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtPostalOnePasswordConfirm.SelectAll();
                this.txtPostalOnePasswordConfirm.Focus();
                return false;
            }

            // Retry fields are checked only while retries are on. Blank text is reported
            // separately from text that does not parse.
            if (this.chkAutoRetry.Checked && string.IsNullOrWhiteSpace(this.txtAutoRetryMaxAttempts.Text))
            {
                Log.LogWarning("Please enter the maximum number of times to retry a submission.", "frmSetup.ValidateSettings");
                MessageBox.Show("Please enter the maximum number of times to retry a submission.", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtAutoRetryMaxAttempts.SelectAll();
                this.txtAutoRetryMaxAttempts.Focus();
                return false;
            }
            if (this.chkAutoRetry.Checked)
            {
                int retries;

                if (!int.TryParse(this.txtAutoRetryMaxAttempts.Text, out retries))
                {
                    Log.LogWarning("Please enter a non-negative number for maximum retry attempts.", "frmSetup.ValidateSettings");
                    MessageBox.Show("Please enter a non-negative number for maximum retry attempts.", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtAutoRetryMaxAttempts.SelectAll();
                    this.txtAutoRetryMaxAttempts.Focus();
                    return false;
                }
                // Zero parses and passes, so "0" is accepted as a maximum. Only negative values
                // reach this branch.
                if (retries < 0)
                {
                    Log.LogWarning("Please enter a non-negative number for maximum retry attempts.", "frmSetup.ValidateSettings");
                    MessageBox.Show("Please enter a non-negative number for maximum retry attempts.", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtAutoRetryMaxAttempts.SelectAll();
                    this.txtAutoRetryMaxAttempts.Focus();
                    return false;
                }
            }
            // The delay box follows the same three steps as the maximum: blank, not an integer,
            // then negative.
            if (this.chkAutoRetry.Checked && string.IsNullOrWhiteSpace(this.txtAutoRetryDelay.Text))
            {
                Log.LogWarning("Please enter the maximum delay in seconds between retrying a submissions.", "frmSetup.ValidateSettings");
                MessageBox.Show("Please enter the maximum delay in seconds between retrying a submissions.", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtAutoRetryDelay.SelectAll();
                this.txtAutoRetryDelay.Focus();
                return false;
            }
            if (this.chkAutoRetry.Checked)
            {
                int delay;

                if (!int.TryParse(this.txtAutoRetryDelay.Text, out delay))
                {
                    Log.LogWarning("Please enter a non-negative number for delay in seconds between retry attempts.", "frmSetup.ValidateSettings");
                    MessageBox.Show("Please enter a non-negative number for delay in seconds between retry attempts.", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtAutoRetryDelay.SelectAll();
                    this.txtAutoRetryDelay.Focus();
                    return false;
                }
                // As with retries, 0 is accepted and only values below zero are rejected.
                if (delay < 0)
                {
                    Log.LogWarning("Please enter a non-negative number for delay in seconds between retry attempts.", "frmSetup.ValidateSettings");
                    MessageBox.Show("Please enter a non-negative number for delay in seconds between retry attempts.", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtAutoRetryDelay.SelectAll();
                    this.txtAutoRetryDelay.Focus();
                    return false;
                }
            }

            int days;
            // Days are validated only when the job-number option is on. Any integer passes,
            // including zero and negatives.
            if (this.AdvSettingsForm.chkUseVeracoreJobNumber.Checked && !int.TryParse(this.AdvSettingsForm.txtDays.Text.Trim(), out days))
            {
                Log.LogWarning("Please enter a number of days to load Veracore job numbers.", "frmSetup.ValidateSettings");
                MessageBox.Show("Please enter a number of days to load Veracore job numbers.", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.AdvSettingsForm.txtDays.SelectAll();
                this.AdvSettingsForm.txtDays.Focus();
                return false;
            }

            int port;
            // An empty port is allowed and saved as 0. Non-empty text must parse as an integer,
            // with no range check.
            if (!string.IsNullOrWhiteSpace(this.ProxySettingsForm.txtPort.Text) && !int.TryParse(this.ProxySettingsForm.txtPort.Text, out port))
            {
                Log.LogWarning("Please enter a number for the proxy port.", "frmSetup.ValidateSettings");
                MessageBox.Show("Please enter a number for the proxy port.", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.ProxySettingsForm.txtPort.SelectAll();
                this.ProxySettingsForm.txtPort.Focus();
                return false;
            }

            return true;
        }
        private void btnTNSDBSyncLocation_Click(object sender, EventArgs e)
        {
            // Reuses the Master Inputs folder dialog. Each button sets Description and
            // SelectedPath itself, so neither sees the other's leftover text.
            this.fbMasterInputs.Description = "Please select the path of the TNS DB Sync program...";
            this.fbMasterInputs.SelectedPath = this.txtTNSDBSyncLocation.Text.Trim();
            if (this.fbMasterInputs.ShowDialog() == DialogResult.OK)
            {
                this.txtTNSDBSyncLocation.Text = this.fbMasterInputs.SelectedPath;
            }
        }
        #endregion

        // WINDOWS FORM DESIGNER CODE
        #region windows-form-designer-code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbAuthentication = new GroupBox();
            this.lblAuthConfirmPass = new Label();
            this.txtPostalOnePasswordConfirm = new TextBox();
            this.lblAuthPass = new Label();
            this.txtPostalOnePassword = new TextBox();
            this.lblAuthUser = new Label();
            this.txtPostalOneUsername = new TextBox();
            this.btnCancel = new Button();
            this.chkAutoRetry = new CheckBox();
            this.gbRetries = new GroupBox();
            this.lblRetryDelaySecs = new Label();
            this.txtAutoRetryMaxAttempts = new TextBox();
            this.lblRetryDelay = new Label();
            this.txtAutoRetryDelay = new TextBox();
            this.lblMaxRetries = new Label();
            this.ttRetries = new ToolTip(this.components);
            this.pbRetryQuestion = new PictureBox();
            this.btnSave = new Button();
            this.gbMasterInputs = new GroupBox();
            this.btnBrowseForMasterInputs = new Button();
            this.txtMasterInputs = new TextBox();
            this.fbMasterInputs = new FolderBrowserDialog();
            this.btnAdvanced = new Button();
            this.btnProxySettings = new Button();
            this.gbSecurityProtocol = new GroupBox();
            this.chkForceTLS12 = new CheckBox();
            this.gbTNSMailedDat = new GroupBox();
            this.btnTNSDBSyncLocation = new Button();
            this.txtTNSDBSyncLocation = new TextBox();
            this.gbAuthentication.SuspendLayout();
            this.gbRetries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRetryQuestion)).BeginInit();
            this.gbMasterInputs.SuspendLayout();
            this.gbSecurityProtocol.SuspendLayout();
            this.gbTNSMailedDat.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbAuthentication
            // 
            this.gbAuthentication.Controls.Add(this.lblAuthConfirmPass);
            this.gbAuthentication.Controls.Add(this.txtPostalOnePasswordConfirm);
            this.gbAuthentication.Controls.Add(this.lblAuthPass);
            this.gbAuthentication.Controls.Add(this.txtPostalOnePassword);
            this.gbAuthentication.Controls.Add(this.lblAuthUser);
            this.gbAuthentication.Controls.Add(this.txtPostalOneUsername);
            this.gbAuthentication.Location = new Point(12, 69);
            this.gbAuthentication.Name = "gbAuthentication";
            this.gbAuthentication.Size = new Size(439, 103);
            this.gbAuthentication.TabIndex = 1;
            this.gbAuthentication.TabStop = false;
            this.gbAuthentication.Text = "PostalOne! Authentication";
            // 
            // lblAuthConfirmPass
            // 
            this.lblAuthConfirmPass.AutoSize = true;
            this.lblAuthConfirmPass.Location = new Point(6, 77);
            this.lblAuthConfirmPass.Name = "lblAuthConfirmPass";
            this.lblAuthConfirmPass.Size = new Size(94, 13);
            this.lblAuthConfirmPass.TabIndex = 7;
            this.lblAuthConfirmPass.Text = "Confirm Password:";
            // 
            // txtPostalOnePasswordConfirm
            // 
            this.txtPostalOnePasswordConfirm.Location = new Point(106, 74);
            this.txtPostalOnePasswordConfirm.Name = "txtPostalOnePasswordConfirm";
            this.txtPostalOnePasswordConfirm.Size = new Size(308, 20);
            this.txtPostalOnePasswordConfirm.TabIndex = 2;
            this.txtPostalOnePasswordConfirm.UseSystemPasswordChar = true;
            // 
            // lblAuthPass
            // 
            this.lblAuthPass.AutoSize = true;
            this.lblAuthPass.Location = new Point(44, 51);
            this.lblAuthPass.Name = "lblAuthPass";
            this.lblAuthPass.Size = new Size(56, 13);
            this.lblAuthPass.TabIndex = 6;
            this.lblAuthPass.Text = "Password:";
            // 
            // txtPostalOnePassword
            // 
            this.txtPostalOnePassword.Location = new Point(106, 48);
            this.txtPostalOnePassword.Name = "txtPostalOnePassword";
            this.txtPostalOnePassword.Size = new Size(308, 20);
            this.txtPostalOnePassword.TabIndex = 1;
            this.txtPostalOnePassword.UseSystemPasswordChar = true;
            // 
            // lblAuthUser
            // 
            this.lblAuthUser.AutoSize = true;
            this.lblAuthUser.Location = new Point(42, 25);
            this.lblAuthUser.Name = "lblAuthUser";
            this.lblAuthUser.Size = new Size(58, 13);
            this.lblAuthUser.TabIndex = 5;
            this.lblAuthUser.Text = "Username:";
            // 
            // txtPostalOneUsername
            // 
            this.txtPostalOneUsername.Location = new Point(106, 22);
            this.txtPostalOneUsername.Name = "txtPostalOneUsername";
            this.txtPostalOneUsername.Size = new Size(308, 20);
            this.txtPostalOneUsername.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(376, 394);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // chkAutoRetry
            // 
            this.chkAutoRetry.AutoSize = true;
            this.chkAutoRetry.Location = new Point(9, 21);
            this.chkAutoRetry.Name = "chkAutoRetry";
            this.chkAutoRetry.Size = new Size(172, 17);
            this.chkAutoRetry.TabIndex = 0;
            this.chkAutoRetry.Text = "Automatically Retry on Timeout";
            this.chkAutoRetry.UseVisualStyleBackColor = true;
            this.chkAutoRetry.CheckedChanged += new EventHandler(this.chkAutoRetry_CheckedChanged);
            // 
            // gbRetries
            // 
            this.gbRetries.Controls.Add(this.lblRetryDelaySecs);
            this.gbRetries.Controls.Add(this.txtAutoRetryMaxAttempts);
            this.gbRetries.Controls.Add(this.lblRetryDelay);
            this.gbRetries.Controls.Add(this.txtAutoRetryDelay);
            this.gbRetries.Controls.Add(this.lblMaxRetries);
            this.gbRetries.Controls.Add(this.chkAutoRetry);
            this.gbRetries.Location = new Point(12, 178);
            this.gbRetries.Name = "gbRetries";
            this.gbRetries.Size = new Size(439, 72);
            this.gbRetries.TabIndex = 2;
            this.gbRetries.TabStop = false;
            this.gbRetries.Text = "Automatic Retries";
            // 
            // lblRetryDelaySecs
            // 
            this.lblRetryDelaySecs.AutoSize = true;
            this.lblRetryDelaySecs.Location = new Point(372, 48);
            this.lblRetryDelaySecs.Name = "lblRetryDelaySecs";
            this.lblRetryDelaySecs.Size = new Size(47, 13);
            this.lblRetryDelaySecs.TabIndex = 11;
            this.lblRetryDelaySecs.Text = "seconds";
            // 
            // txtAutoRetryMaxAttempts
            // 
            this.txtAutoRetryMaxAttempts.Location = new Point(86, 45);
            this.txtAutoRetryMaxAttempts.Name = "txtAutoRetryMaxAttempts";
            this.txtAutoRetryMaxAttempts.Size = new Size(64, 20);
            this.txtAutoRetryMaxAttempts.TabIndex = 1;
            // 
            // lblRetryDelay
            // 
            this.lblRetryDelay.AutoSize = true;
            this.lblRetryDelay.Location = new Point(179, 48);
            this.lblRetryDelay.Name = "lblRetryDelay";
            this.lblRetryDelay.Size = new Size(122, 13);
            this.lblRetryDelay.TabIndex = 9;
            this.lblRetryDelay.Text = "Time Between Attempts:";
            // 
            // txtAutoRetryDelay
            // 
            this.txtAutoRetryDelay.Location = new Point(307, 45);
            this.txtAutoRetryDelay.Name = "txtAutoRetryDelay";
            this.txtAutoRetryDelay.Size = new Size(64, 20);
            this.txtAutoRetryDelay.TabIndex = 2;
            // 
            // lblMaxRetries
            // 
            this.lblMaxRetries.AutoSize = true;
            this.lblMaxRetries.Location = new Point(6, 48);
            this.lblMaxRetries.Name = "lblMaxRetries";
            this.lblMaxRetries.Size = new Size(74, 13);
            this.lblMaxRetries.TabIndex = 5;
            this.lblMaxRetries.Text = "Max Attempts:";
            // 
            // ttRetries
            // 
            this.ttRetries.AutoPopDelay = 20000;
            this.ttRetries.InitialDelay = 200;
            this.ttRetries.IsBalloon = true;
            this.ttRetries.ReshowDelay = 100;
            this.ttRetries.ToolTipIcon = ToolTipIcon.Info;
            this.ttRetries.ToolTipTitle = "Automatic Retries";
            // 
            // pbRetryQuestion
            // 
            this.pbRetryQuestion.Image = Properties.Resources.question;
            this.pbRetryQuestion.Location = new Point(107, 177);
            this.pbRetryQuestion.Name = "pbRetryQuestion";
            this.pbRetryQuestion.Size = new Size(16, 16);
            this.pbRetryQuestion.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbRetryQuestion.TabIndex = 6;
            this.pbRetryQuestion.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(295, 394);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // gbMasterInputs
            // 
            this.gbMasterInputs.Controls.Add(this.btnBrowseForMasterInputs);
            this.gbMasterInputs.Controls.Add(this.txtMasterInputs);
            this.gbMasterInputs.Location = new Point(12, 12);
            this.gbMasterInputs.Name = "gbMasterInputs";
            this.gbMasterInputs.Size = new Size(439, 51);
            this.gbMasterInputs.TabIndex = 0;
            this.gbMasterInputs.TabStop = false;
            this.gbMasterInputs.Text = "Master Inputs Location";
            // 
            // btnBrowseForMasterInputs
            // 
            this.btnBrowseForMasterInputs.Location = new Point(388, 19);
            this.btnBrowseForMasterInputs.Name = "btnBrowseForMasterInputs";
            this.btnBrowseForMasterInputs.Size = new Size(25, 20);
            this.btnBrowseForMasterInputs.TabIndex = 1;
            this.btnBrowseForMasterInputs.Text = "...";
            this.btnBrowseForMasterInputs.UseVisualStyleBackColor = true;
            this.btnBrowseForMasterInputs.Click += new EventHandler(this.btnBrowseForMasterInputs_Click);
            // 
            // txtMasterInputs
            // 
            this.txtMasterInputs.Location = new Point(9, 19);
            this.txtMasterInputs.Name = "txtMasterInputs";
            this.txtMasterInputs.Size = new Size(372, 20);
            this.txtMasterInputs.TabIndex = 0;
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.Location = new Point(12, 394);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new Size(80, 23);
            this.btnAdvanced.TabIndex = 7;
            this.btnAdvanced.Text = "&Advanced";
            this.btnAdvanced.UseVisualStyleBackColor = true;
            this.btnAdvanced.Click += new EventHandler(this.btnAdvanced_Click);
            // 
            // btnProxySettings
            // 
            this.btnProxySettings.Location = new Point(98, 394);
            this.btnProxySettings.Name = "btnProxySettings";
            this.btnProxySettings.Size = new Size(95, 23);
            this.btnProxySettings.TabIndex = 8;
            this.btnProxySettings.Text = "&Proxy Setup";
            this.btnProxySettings.UseVisualStyleBackColor = true;
            this.btnProxySettings.Click += new EventHandler(this.btnProxySettings_Click);
            // 
            // gbSecurityProtocol
            // 
            this.gbSecurityProtocol.Controls.Add(this.chkForceTLS12);
            this.gbSecurityProtocol.Location = new Point(12, 256);
            this.gbSecurityProtocol.Name = "gbSecurityProtocol";
            this.gbSecurityProtocol.Size = new Size(439, 53);
            this.gbSecurityProtocol.TabIndex = 9;
            this.gbSecurityProtocol.TabStop = false;
            this.gbSecurityProtocol.Text = "Security Protocol";
            // 
            // chkForceTLS12
            // 
            this.chkForceTLS12.AutoSize = true;
            this.chkForceTLS12.Location = new Point(9, 19);
            this.chkForceTLS12.Name = "chkForceTLS12";
            this.chkForceTLS12.Size = new Size(288, 17);
            this.chkForceTLS12.TabIndex = 1;
            this.chkForceTLS12.Text = "Force TLS 1.2 Security Protocol (Overrides OS settings)";
            this.chkForceTLS12.UseVisualStyleBackColor = true;
            // 
            // gbTNSMailedDat
            // 
            this.gbTNSMailedDat.Controls.Add(this.btnTNSDBSyncLocation);
            this.gbTNSMailedDat.Controls.Add(this.txtTNSDBSyncLocation);
            this.gbTNSMailedDat.Location = new Point(12, 315);
            this.gbTNSMailedDat.Name = "gbTNSMailedDat";
            this.gbTNSMailedDat.Size = new Size(439, 62);
            this.gbTNSMailedDat.TabIndex = 10;
            this.gbTNSMailedDat.TabStop = false;
            this.gbTNSMailedDat.Text = "TNS Processing";
            // 
            // btnTNSDBSyncLocation
            // 
            this.btnTNSDBSyncLocation.Location = new Point(388, 19);
            this.btnTNSDBSyncLocation.Name = "btnTNSDBSyncLocation";
            this.btnTNSDBSyncLocation.Size = new Size(25, 20);
            this.btnTNSDBSyncLocation.TabIndex = 3;
            this.btnTNSDBSyncLocation.Text = "...";
            this.btnTNSDBSyncLocation.UseVisualStyleBackColor = true;
            this.btnTNSDBSyncLocation.Click += new EventHandler(this.btnTNSDBSyncLocation_Click);
            // 
            // txtTNSDBSyncLocation
            // 
            this.txtTNSDBSyncLocation.Location = new Point(9, 19);
            this.txtTNSDBSyncLocation.Name = "txtTNSDBSyncLocation";
            this.txtTNSDBSyncLocation.Size = new Size(372, 20);
            this.txtTNSDBSyncLocation.TabIndex = 2;
            // 
            // frmSetup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(463, 426);
            this.Controls.Add(this.gbTNSMailedDat);
            this.Controls.Add(this.gbSecurityProtocol);
            this.Controls.Add(this.btnProxySettings);
            this.Controls.Add(this.btnAdvanced);
            this.Controls.Add(this.gbMasterInputs);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pbRetryQuestion);
            this.Controls.Add(this.gbRetries);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbAuthentication);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new EventHandler(this.frmSettings_Load);
            this.gbAuthentication.ResumeLayout(false);
            this.gbAuthentication.PerformLayout();
            this.gbRetries.ResumeLayout(false);
            this.gbRetries.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRetryQuestion)).EndInit();
            this.gbMasterInputs.ResumeLayout(false);
            this.gbMasterInputs.PerformLayout();
            this.gbSecurityProtocol.ResumeLayout(false);
            this.gbSecurityProtocol.PerformLayout();
            this.gbTNSMailedDat.ResumeLayout(false);
            this.gbTNSMailedDat.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
   
        // PRIVATE CLASSES
        #region private-classes

        internal class RuntimeComboItem
        {
            /// <summary>
            /// Display text and the combo's text source, already trimmed.
            /// </summary>
            public string Text;
            /// <summary>
            /// Environment value compared in LoadSettings and stored by SaveSettings.
            /// </summary>
            public Enums.RuntimeEnvironment Value;

            public RuntimeComboItem(string Text, Enums.RuntimeEnvironment EnvironmentValue)
            {
                // Trimmed so padded labels display without extra spaces.
                this.Text = Text.Trim();
                this.Value = EnvironmentValue;
            }

            /// <summary>
            /// ComboBox shows each item through ToString, so this supplies the visible label.
            /// </summary>
            public override string ToString()
            {
                return this.Text;
            }
        }
        #endregion
    }
}
