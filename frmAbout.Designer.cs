namespace ObleRen
{
    partial class frmAbout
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
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblRelease = new System.Windows.Forms.Label();
            this.lblBuild = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lbSpecificationHeader = new System.Windows.Forms.Label();
            this.lblMailXmlVersion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pbIcon
            // 
            this.pbIcon.Location = new System.Drawing.Point(12, 12);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(32, 32);
            this.pbIcon.TabIndex = 0;
            this.pbIcon.TabStop = false;
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductName.ForeColor = System.Drawing.Color.Gray;
            this.lblProductName.Location = new System.Drawing.Point(50, 12);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(75, 13);
            this.lblProductName.TabIndex = 1;
            this.lblProductName.Text = "Product Name";
            // 
            // lblRelease
            // 
            this.lblRelease.AutoSize = true;
            this.lblRelease.Location = new System.Drawing.Point(50, 25);
            this.lblRelease.Name = "lblRelease";
            this.lblRelease.Size = new System.Drawing.Size(46, 13);
            this.lblRelease.TabIndex = 2;
            this.lblRelease.Text = "Release";
            // 
            // lblBuild
            // 
            this.lblBuild.AutoSize = true;
            this.lblBuild.Location = new System.Drawing.Point(50, 38);
            this.lblBuild.Name = "lblBuild";
            this.lblBuild.Size = new System.Drawing.Size(30, 13);
            this.lblBuild.TabIndex = 3;
            this.lblBuild.Text = "Build";
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(50, 55);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(51, 13);
            this.lblCopyright.TabIndex = 4;
            this.lblCopyright.Text = "Copyright";
            // 
            // lbSpecificationHeader
            // 
            this.lbSpecificationHeader.AutoSize = true;
            this.lbSpecificationHeader.ForeColor = System.Drawing.Color.Gray;
            this.lbSpecificationHeader.Location = new System.Drawing.Point(50, 77);
            this.lbSpecificationHeader.Name = "lbSpecificationHeader";
            this.lbSpecificationHeader.Size = new System.Drawing.Size(125, 13);
            this.lbSpecificationHeader.TabIndex = 5;
            this.lbSpecificationHeader.Text = "PostalOne!® Information:";
            // 
            // lblMailXmlVersion
            // 
            this.lblMailXmlVersion.AutoSize = true;
            this.lblMailXmlVersion.Location = new System.Drawing.Point(50, 90);
            this.lblMailXmlVersion.Name = "lblMailXmlVersion";
            this.lblMailXmlVersion.Size = new System.Drawing.Size(42, 13);
            this.lblMailXmlVersion.TabIndex = 6;
            this.lblMailXmlVersion.Text = "Version";
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(337, 118);
            this.Controls.Add(this.lblMailXmlVersion);
            this.Controls.Add(this.lbSpecificationHeader);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblBuild);
            this.Controls.Add(this.lblRelease);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.pbIcon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label lblRelease;
        private System.Windows.Forms.Label lblBuild;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Label lbSpecificationHeader;
        private System.Windows.Forms.Label lblMailXmlVersion;
    }
}
