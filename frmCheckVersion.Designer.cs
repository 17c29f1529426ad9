namespace ObleRen
{
    partial class frmCheckVersion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlChecking = new System.Windows.Forms.Panel();
            this.btnCheckingCancel = new System.Windows.Forms.Button();
            this.lblChecking = new System.Windows.Forms.Label();
            this.pbChecking = new System.Windows.Forms.PictureBox();
            this.pnlUpToDate = new System.Windows.Forms.Panel();
            this.btnUpToDateOK = new System.Windows.Forms.Button();
            this.lblUpToDate = new System.Windows.Forms.Label();
            this.pbUpToDate = new System.Windows.Forms.PictureBox();
            this.pnlNewVersionAvailable = new System.Windows.Forms.Panel();
            this.btnNewVersionAvailableUpdate = new System.Windows.Forms.Button();
            this.lblNewVersionAvailableMailXML = new System.Windows.Forms.Label();
            this.lblNewVersionAvailableVersion = new System.Windows.Forms.Label();
            this.lblNewVersionAvailableMailXMLCaption = new System.Windows.Forms.Label();
            this.lblNewVersionAvailableVersionCaption = new System.Windows.Forms.Label();
            this.btnNewVersionAvailableOK = new System.Windows.Forms.Button();
            this.lblNewVersionAvailable = new System.Windows.Forms.Label();
            this.pbNewVersionAvailable = new System.Windows.Forms.PictureBox();
            this.bgwCheckVersion = new System.ComponentModel.BackgroundWorker();
            this.pnlChecking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChecking)).BeginInit();
            this.pnlUpToDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpToDate)).BeginInit();
            this.pnlNewVersionAvailable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewVersionAvailable)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlChecking
            // 
            this.pnlChecking.Controls.Add(this.btnCheckingCancel);
            this.pnlChecking.Controls.Add(this.lblChecking);
            this.pnlChecking.Controls.Add(this.pbChecking);
            this.pnlChecking.Location = new System.Drawing.Point(0, 0);
            this.pnlChecking.Name = "pnlChecking";
            this.pnlChecking.Size = new System.Drawing.Size(345, 91);
            this.pnlChecking.TabIndex = 0;
            // 
            // btnCheckingCancel
            // 
            this.btnCheckingCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckingCancel.Location = new System.Drawing.Point(262, 60);
            this.btnCheckingCancel.Name = "btnCheckingCancel";
            this.btnCheckingCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCheckingCancel.TabIndex = 4;
            this.btnCheckingCancel.Text = "Cancel";
            this.btnCheckingCancel.UseVisualStyleBackColor = true;
            this.btnCheckingCancel.Click += new System.EventHandler(this.btnCheckingCancel_Click);
            // 
            // lblChecking
            // 
            this.lblChecking.AutoSize = true;
            this.lblChecking.Location = new System.Drawing.Point(43, 21);
            this.lblChecking.Name = "lblChecking";
            this.lblChecking.Size = new System.Drawing.Size(184, 13);
            this.lblChecking.TabIndex = 3;
            this.lblChecking.Text = "Checking for latest software version...";
            // 
            // pbChecking
            // 
            this.pbChecking.Image = global::ObleRen.Properties.Resources.loading1;
            this.pbChecking.Location = new System.Drawing.Point(17, 19);
            this.pbChecking.Name = "pbChecking";
            this.pbChecking.Size = new System.Drawing.Size(16, 16);
            this.pbChecking.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbChecking.TabIndex = 2;
            this.pbChecking.TabStop = false;
            // 
            // pnlUpToDate
            // 
            this.pnlUpToDate.Controls.Add(this.btnUpToDateOK);
            this.pnlUpToDate.Controls.Add(this.lblUpToDate);
            this.pnlUpToDate.Controls.Add(this.pbUpToDate);
            this.pnlUpToDate.Location = new System.Drawing.Point(0, 97);
            this.pnlUpToDate.Name = "pnlUpToDate";
            this.pnlUpToDate.Size = new System.Drawing.Size(345, 91);
            this.pnlUpToDate.TabIndex = 1;
            // 
            // btnUpToDateOK
            // 
            this.btnUpToDateOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpToDateOK.Location = new System.Drawing.Point(262, 60);
            this.btnUpToDateOK.Name = "btnUpToDateOK";
            this.btnUpToDateOK.Size = new System.Drawing.Size(75, 23);
            this.btnUpToDateOK.TabIndex = 5;
            this.btnUpToDateOK.Text = "OK";
            this.btnUpToDateOK.UseVisualStyleBackColor = true;
            this.btnUpToDateOK.Click += new System.EventHandler(this.btnUpToDateOK_Click);
            // 
            // lblUpToDate
            // 
            this.lblUpToDate.AutoSize = true;
            this.lblUpToDate.Location = new System.Drawing.Point(43, 21);
            this.lblUpToDate.Name = "lblUpToDate";
            this.lblUpToDate.Size = new System.Drawing.Size(223, 13);
            this.lblUpToDate.TabIndex = 5;
            this.lblUpToDate.Text = "You have the latest FendaVia eDocs software.";
            // 
            // pbUpToDate
            // 
            this.pbUpToDate.Image = global::ObleRen.Properties.Resources.check;
            this.pbUpToDate.Location = new System.Drawing.Point(13, 15);
            this.pbUpToDate.Name = "pbUpToDate";
            this.pbUpToDate.Size = new System.Drawing.Size(24, 24);
            this.pbUpToDate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbUpToDate.TabIndex = 3;
            this.pbUpToDate.TabStop = false;
            // 
            // pnlNewVersionAvailable
            // 
            this.pnlNewVersionAvailable.Controls.Add(this.btnNewVersionAvailableUpdate);
            this.pnlNewVersionAvailable.Controls.Add(this.lblNewVersionAvailableMailXML);
            this.pnlNewVersionAvailable.Controls.Add(this.lblNewVersionAvailableVersion);
            this.pnlNewVersionAvailable.Controls.Add(this.lblNewVersionAvailableMailXMLCaption);
            this.pnlNewVersionAvailable.Controls.Add(this.lblNewVersionAvailableVersionCaption);
            this.pnlNewVersionAvailable.Controls.Add(this.btnNewVersionAvailableOK);
            this.pnlNewVersionAvailable.Controls.Add(this.lblNewVersionAvailable);
            this.pnlNewVersionAvailable.Controls.Add(this.pbNewVersionAvailable);
            this.pnlNewVersionAvailable.Location = new System.Drawing.Point(0, 194);
            this.pnlNewVersionAvailable.Name = "pnlNewVersionAvailable";
            this.pnlNewVersionAvailable.Size = new System.Drawing.Size(350, 105);
            this.pnlNewVersionAvailable.TabIndex = 1;
            // 
            // btnNewVersionAvailableUpdate
            // 
            this.btnNewVersionAvailableUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewVersionAvailableUpdate.Location = new System.Drawing.Point(186, 74);
            this.btnNewVersionAvailableUpdate.Name = "btnNewVersionAvailableUpdate";
            this.btnNewVersionAvailableUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnNewVersionAvailableUpdate.TabIndex = 11;
            this.btnNewVersionAvailableUpdate.Text = "Update";
            this.btnNewVersionAvailableUpdate.UseVisualStyleBackColor = true;
            this.btnNewVersionAvailableUpdate.Click += new System.EventHandler(this.btnNewVersionAvailableUpdate_Click);
            // 
            // lblNewVersionAvailableMailXML
            // 
            this.lblNewVersionAvailableMailXML.AutoSize = true;
            this.lblNewVersionAvailableMailXML.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewVersionAvailableMailXML.ForeColor = System.Drawing.Color.Black;
            this.lblNewVersionAvailableMailXML.Location = new System.Drawing.Point(114, 55);
            this.lblNewVersionAvailableMailXML.Name = "lblNewVersionAvailableMailXML";
            this.lblNewVersionAvailableMailXML.Size = new System.Drawing.Size(13, 13);
            this.lblNewVersionAvailableMailXML.TabIndex = 10;
            this.lblNewVersionAvailableMailXML.Text = "0";
            // 
            // lblNewVersionAvailableVersion
            // 
            this.lblNewVersionAvailableVersion.AutoSize = true;
            this.lblNewVersionAvailableVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewVersionAvailableVersion.ForeColor = System.Drawing.Color.Black;
            this.lblNewVersionAvailableVersion.Location = new System.Drawing.Point(114, 38);
            this.lblNewVersionAvailableVersion.Name = "lblNewVersionAvailableVersion";
            this.lblNewVersionAvailableVersion.Size = new System.Drawing.Size(13, 13);
            this.lblNewVersionAvailableVersion.TabIndex = 9;
            this.lblNewVersionAvailableVersion.Text = "0";
            // 
            // lblNewVersionAvailableMailXMLCaption
            // 
            this.lblNewVersionAvailableMailXMLCaption.ForeColor = System.Drawing.Color.Gray;
            this.lblNewVersionAvailableMailXMLCaption.Location = new System.Drawing.Point(54, 55);
            this.lblNewVersionAvailableMailXMLCaption.Name = "lblNewVersionAvailableMailXMLCaption";
            this.lblNewVersionAvailableMailXMLCaption.Size = new System.Drawing.Size(54, 13);
            this.lblNewVersionAvailableMailXMLCaption.TabIndex = 8;
            this.lblNewVersionAvailableMailXMLCaption.Text = "Mail.XML:";
            this.lblNewVersionAvailableMailXMLCaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNewVersionAvailableVersionCaption
            // 
            this.lblNewVersionAvailableVersionCaption.ForeColor = System.Drawing.Color.Gray;
            this.lblNewVersionAvailableVersionCaption.Location = new System.Drawing.Point(54, 38);
            this.lblNewVersionAvailableVersionCaption.Name = "lblNewVersionAvailableVersionCaption";
            this.lblNewVersionAvailableVersionCaption.Size = new System.Drawing.Size(54, 13);
            this.lblNewVersionAvailableVersionCaption.TabIndex = 7;
            this.lblNewVersionAvailableVersionCaption.Text = "Version:";
            this.lblNewVersionAvailableVersionCaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnNewVersionAvailableOK
            // 
            this.btnNewVersionAvailableOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewVersionAvailableOK.Location = new System.Drawing.Point(267, 74);
            this.btnNewVersionAvailableOK.Name = "btnNewVersionAvailableOK";
            this.btnNewVersionAvailableOK.Size = new System.Drawing.Size(75, 23);
            this.btnNewVersionAvailableOK.TabIndex = 6;
            this.btnNewVersionAvailableOK.Text = "Close";
            this.btnNewVersionAvailableOK.UseVisualStyleBackColor = true;
            this.btnNewVersionAvailableOK.Click += new System.EventHandler(this.btnNewVersionAvailableOK_Click);
            // 
            // lblNewVersionAvailable
            // 
            this.lblNewVersionAvailable.AutoSize = true;
            this.lblNewVersionAvailable.Location = new System.Drawing.Point(43, 21);
            this.lblNewVersionAvailable.Name = "lblNewVersionAvailable";
            this.lblNewVersionAvailable.Size = new System.Drawing.Size(252, 13);
            this.lblNewVersionAvailable.TabIndex = 6;
            this.lblNewVersionAvailable.Text = "There is a new version of FendaVia eDocs available.";
            // 
            // pbNewVersionAvailable
            // 
            this.pbNewVersionAvailable.Image = global::ObleRen.Properties.Resources.attention;
            this.pbNewVersionAvailable.Location = new System.Drawing.Point(13, 15);
            this.pbNewVersionAvailable.Name = "pbNewVersionAvailable";
            this.pbNewVersionAvailable.Size = new System.Drawing.Size(24, 24);
            this.pbNewVersionAvailable.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbNewVersionAvailable.TabIndex = 4;
            this.pbNewVersionAvailable.TabStop = false;
            // 
            // bgwCheckVersion
            // 
            this.bgwCheckVersion.WorkerSupportsCancellation = true;
            this.bgwCheckVersion.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCheckVersion_DoWork);
            this.bgwCheckVersion.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCheckVersion_RunWorkerCompleted);
            // 
            // frmCheckVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 307);
            this.Controls.Add(this.pnlNewVersionAvailable);
            this.Controls.Add(this.pnlUpToDate);
            this.Controls.Add(this.pnlChecking);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheckVersion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Check for Updates";
            this.Load += new System.EventHandler(this.CheckVersion_Load);
            this.pnlChecking.ResumeLayout(false);
            this.pnlChecking.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChecking)).EndInit();
            this.pnlUpToDate.ResumeLayout(false);
            this.pnlUpToDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpToDate)).EndInit();
            this.pnlNewVersionAvailable.ResumeLayout(false);
            this.pnlNewVersionAvailable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewVersionAvailable)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlChecking;
        private System.Windows.Forms.PictureBox pbChecking;
        private System.Windows.Forms.Panel pnlUpToDate;
        private System.Windows.Forms.PictureBox pbUpToDate;
        private System.Windows.Forms.Panel pnlNewVersionAvailable;
        private System.Windows.Forms.PictureBox pbNewVersionAvailable;
        private System.Windows.Forms.Button btnCheckingCancel;
        private System.Windows.Forms.Label lblChecking;
        private System.Windows.Forms.Label lblUpToDate;
        private System.Windows.Forms.Button btnUpToDateOK;
        private System.Windows.Forms.Label lblNewVersionAvailable;
        private System.Windows.Forms.Button btnNewVersionAvailableOK;
        private System.ComponentModel.BackgroundWorker bgwCheckVersion;
        private System.Windows.Forms.Label lblNewVersionAvailableMailXML;
        private System.Windows.Forms.Label lblNewVersionAvailableVersion;
        private System.Windows.Forms.Label lblNewVersionAvailableMailXMLCaption;
        private System.Windows.Forms.Label lblNewVersionAvailableVersionCaption;
        private System.Windows.Forms.Button btnNewVersionAvailableUpdate;
    }
}
