namespace ObleRen
{
    partial class frmSettingsAdvanced
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkSoapXmlLogging = new System.Windows.Forms.CheckBox();
            this.lblRuntimeEnvironment = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cboRuntimeEnvironment = new System.Windows.Forms.ComboBox();
            this.chkUpdateBilling = new System.Windows.Forms.CheckBox();
            this.chkEnablePS3607P = new System.Windows.Forms.CheckBox();
            this.chkUseVeracoreJobNumber = new System.Windows.Forms.CheckBox();
            this.lblDaysToLoad = new System.Windows.Forms.Label();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // chkSoapXmlLogging
            // 
            this.chkSoapXmlLogging.AutoSize = true;
            this.chkSoapXmlLogging.Location = new System.Drawing.Point(12, 59);
            this.chkSoapXmlLogging.Name = "chkSoapXmlLogging";
            this.chkSoapXmlLogging.Size = new System.Drawing.Size(152, 17);
            this.chkSoapXmlLogging.TabIndex = 0;
            this.chkSoapXmlLogging.Text = "Log SOAP XML Messages";
            this.chkSoapXmlLogging.UseVisualStyleBackColor = true;
            this.chkSoapXmlLogging.CheckedChanged += new System.EventHandler(this.chkSoapXmlLogging_CheckedChanged);
            // 
            // lblRuntimeEnvironment
            // 
            this.lblRuntimeEnvironment.AutoSize = true;
            this.lblRuntimeEnvironment.Location = new System.Drawing.Point(9, 9);
            this.lblRuntimeEnvironment.Name = "lblRuntimeEnvironment";
            this.lblRuntimeEnvironment.Size = new System.Drawing.Size(108, 13);
            this.lblRuntimeEnvironment.TabIndex = 2;
            this.lblRuntimeEnvironment.Text = "Runtime Environment";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(254, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cboRuntimeEnvironment
            // 
            this.cboRuntimeEnvironment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRuntimeEnvironment.FormattingEnabled = true;
            this.cboRuntimeEnvironment.Location = new System.Drawing.Point(12, 25);
            this.cboRuntimeEnvironment.Name = "cboRuntimeEnvironment";
            this.cboRuntimeEnvironment.Size = new System.Drawing.Size(164, 21);
            this.cboRuntimeEnvironment.TabIndex = 7;
            // 
            // chkUpdateBilling
            // 
            this.chkUpdateBilling.AutoSize = true;
            this.chkUpdateBilling.Enabled = false;
            this.chkUpdateBilling.Location = new System.Drawing.Point(12, 82);
            this.chkUpdateBilling.Name = "chkUpdateBilling";
            this.chkUpdateBilling.Size = new System.Drawing.Size(139, 17);
            this.chkUpdateBilling.TabIndex = 8;
            this.chkUpdateBilling.Text = "Update Billing as Mailed";
            this.chkUpdateBilling.UseVisualStyleBackColor = true;
            this.chkUpdateBilling.CheckedChanged += new System.EventHandler(this.chkUpdateBilling_CheckedChanged);
            // 
            // chkEnablePS3607P
            // 
            this.chkEnablePS3607P.AutoSize = true;
            this.chkEnablePS3607P.Location = new System.Drawing.Point(12, 105);
            this.chkEnablePS3607P.Name = "chkEnablePS3607P";
            this.chkEnablePS3607P.Size = new System.Drawing.Size(145, 17);
            this.chkEnablePS3607P.TabIndex = 9;
            this.chkEnablePS3607P.Text = "Enable PS3607P Printing";
            this.chkEnablePS3607P.UseVisualStyleBackColor = true;
            // 
            // chkUseVeracoreJobNumber
            // 
            this.chkUseVeracoreJobNumber.AutoSize = true;
            this.chkUseVeracoreJobNumber.Location = new System.Drawing.Point(12, 128);
            this.chkUseVeracoreJobNumber.Name = "chkUseVeracoreJobNumber";
            this.chkUseVeracoreJobNumber.Size = new System.Drawing.Size(151, 17);
            this.chkUseVeracoreJobNumber.TabIndex = 10;
            this.chkUseVeracoreJobNumber.Text = "Use Veracore Job Number";
            this.chkUseVeracoreJobNumber.UseVisualStyleBackColor = true;
            this.chkUseVeracoreJobNumber.CheckedChanged += new System.EventHandler(this.chkUseVeracoreJobNumber_CheckedChanged);
            // 
            // lblDaysToLoad
            // 
            this.lblDaysToLoad.AutoSize = true;
            this.lblDaysToLoad.Location = new System.Drawing.Point(165, 129);
            this.lblDaysToLoad.Name = "lblDaysToLoad";
            this.lblDaysToLoad.Size = new System.Drawing.Size(69, 13);
            this.lblDaysToLoad.TabIndex = 11;
            this.lblDaysToLoad.Text = "Days to load:";
            // 
            // txtDays
            // 
            this.txtDays.Location = new System.Drawing.Point(233, 126);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(30, 20);
            this.txtDays.TabIndex = 12;
            // 
            // frmSettingsAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 153);
            this.Controls.Add(this.txtDays);
            this.Controls.Add(this.lblDaysToLoad);
            this.Controls.Add(this.chkUseVeracoreJobNumber);
            this.Controls.Add(this.chkEnablePS3607P);
            this.Controls.Add(this.chkUpdateBilling);
            this.Controls.Add(this.cboRuntimeEnvironment);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblRuntimeEnvironment);
            this.Controls.Add(this.chkSoapXmlLogging);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettingsAdvanced";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        internal System.Windows.Forms.CheckBox chkSoapXmlLogging;
        private System.Windows.Forms.Label lblRuntimeEnvironment;
        private System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.ComboBox cboRuntimeEnvironment;
        internal System.Windows.Forms.CheckBox chkUpdateBilling;
        internal System.Windows.Forms.CheckBox chkEnablePS3607P;
        internal System.Windows.Forms.CheckBox chkUseVeracoreJobNumber;
        private System.Windows.Forms.Label lblDaysToLoad;
        internal System.Windows.Forms.TextBox txtDays;
    }
}
