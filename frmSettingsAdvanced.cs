/*
 * Advanced settings dialog whose checkboxes, combo box and day-count box are internal so the
 * caller can set and read them; the form itself only shows or hides the day-count row, gates the
 * billing checkbox on a licence row and validates before closing. At construction the billing box
 * is enabled only when the master inputs database holds the matching licence setting, and the
 * day-count row follows chkUseVeracoreJobNumber through its CheckedChanged handler. Closing
 * through the button is refused until the day count passes validation.
 */
using System;
using System.Windows.Forms;
using OBLEREN;
using System.Data.OleDb;
using System.IO;

using OBLEREN.Data;

namespace ObleRen
{
    public partial class frmSettingsAdvanced : Form
    {
        /// <summary>
        /// Advanced Settings Constructor
        /// </summary>
        public frmSettingsAdvanced()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it sets the designer's controls; any error
            // while opening the database is not caught here and leaves the constructor.
            CheckBillingLicense();
            // The designer leaves chkUseVeracoreJobNumber unchecked, so the day-count row starts
            // hidden until a caller checks the box.
            ShowHideOptions();
        }

        private void ShowHideOptions()
        {
            if (chkUseVeracoreJobNumber.Checked)
            {
                lblDaysToLoad.Enabled = true;
                lblDaysToLoad.Visible = true;
                txtDays.Enabled = true;
                txtDays.Visible = true;
            }
            else
            {
                lblDaysToLoad.Enabled = false;
                lblDaysToLoad.Visible = false;
                txtDays.Enabled = false;
                txtDays.Visible = false;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A failed check leaves the form open with the day text selected and focused for
            // retyping.
            if (ValidateSettings())
            {
                Close();
            }
        }

        private Boolean ValidateSettings()
        {
            Boolean valid = true;
           
            if (chkUseVeracoreJobNumber.Checked)
            {
                int days = 0;
                // Accepts whole numbers 0 to 12 inclusive: "12" and "0" pass, while "13", "-1",
                // "2.5" and blank text fail. The day count is not checked at all while the
                // checkbox is off.
                if (string.IsNullOrWhiteSpace(txtDays.Text) || !int.TryParse(txtDays.Text, out days) || days < 0 || days > 12)
                {
                    Log.LogWarning("Please provide a number of days no greater than 12.", "frmSettingsAdvanced.ValidateSettings()");
                    MessageBox.Show("Please provide a number of days no greater than 12.", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtDays.SelectAll();
                    txtDays.Focus();
                    valid = false;
                }
            }

            return valid;
        }

        private void chkSoapXmlLogging_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkUpdateBilling_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void CheckBillingLicense()
        {
            Settings s = new Settings();
            // Disabled up front so every path that does not find the licence leaves it disabled;
            // the found-row branch below is the only one that enables it.
            chkUpdateBilling.Enabled = false;
            // Before the master inputs are set up there is no licence to read: the box stays
            // disabled and unchecked, as without the licence.
            if (string.IsNullOrEmpty(s.Local.MasterInputsPath) || !File.Exists(Path.Combine(s.Local.MasterInputsPath, "PSInputs.mdb")))
            {
                chkUpdateBilling.Checked = false;
                return;
            }

            using (OleDbConnection conn = DBUtilities.ConnectAccessDB(Path.Combine(s.Local.MasterInputsPath, "PSInputs.mdb"), "<db-password>"))
            {
                DBUtilities.OpenConnection(conn);

                // Only a row matching all three values counts; HasRows alone decides, and no
                // column is read.
                using (OleDbCommand cmd = new OleDbCommand("SELECT Setting_Name, Setting_Order, Setting_Value FROM AM_Program_Setting WHERE Setting_Name = 'License' AND Setting_Order = 'AutomatedBilling' AND Setting_Value = 'True';", conn))
                {
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                            chkUpdateBilling.Enabled = true;
                        else
                            chkUpdateBilling.Checked = false;
                    }
                }
            }
        }


        private void chkUseVeracoreJobNumber_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideOptions();
        }
    }
}
