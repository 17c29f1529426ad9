namespace ObleRen.Controls
{
    partial class ctlTaskItem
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTaskDescription = new System.Windows.Forms.Label();
            this.lblTaskStatus = new System.Windows.Forms.Label();
            this.lblNotes = new System.Windows.Forms.Label();
            this.pnlMessageAvailable = new System.Windows.Forms.Panel();
            this.pbMessageAvailable = new System.Windows.Forms.PictureBox();
            this.tmrBlink = new System.Windows.Forms.Timer(this.components);
            this.pnlForBorder = new System.Windows.Forms.Panel();
            this.pnlBorderMask = new System.Windows.Forms.Panel();
            this.pnlSideColor = new System.Windows.Forms.Panel();
            this.btnCheckNow = new System.Windows.Forms.Button();
            this.pbTaskStatus = new System.Windows.Forms.PictureBox();
            this.tmrRetry = new System.Windows.Forms.Timer(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMessageAvailable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMessageAvailable)).BeginInit();
            this.pnlForBorder.SuspendLayout();
            this.pnlBorderMask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTaskStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTaskDescription
            // 
            this.lblTaskDescription.AutoSize = true;
            this.lblTaskDescription.Location = new System.Drawing.Point(150, 13);
            this.lblTaskDescription.Name = "lblTaskDescription";
            this.lblTaskDescription.Size = new System.Drawing.Size(87, 13);
            this.lblTaskDescription.TabIndex = 0;
            this.lblTaskDescription.Text = "Task Description";
            // 
            // lblTaskStatus
            // 
            this.lblTaskStatus.AutoSize = true;
            this.lblTaskStatus.Location = new System.Drawing.Point(63, 13);
            this.lblTaskStatus.Name = "lblTaskStatus";
            this.lblTaskStatus.Size = new System.Drawing.Size(64, 13);
            this.lblTaskStatus.TabIndex = 1;
            this.lblTaskStatus.Text = "Task Status";
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.BackColor = System.Drawing.Color.Transparent;
            this.lblNotes.Location = new System.Drawing.Point(390, 13);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(62, 13);
            this.lblNotes.TabIndex = 5;
            this.lblNotes.Text = "Task Notes";
            // 
            // pnlMessageAvailable
            // 
            this.pnlMessageAvailable.BackColor = System.Drawing.Color.Transparent;
            this.pnlMessageAvailable.Controls.Add(this.pbMessageAvailable);
            this.pnlMessageAvailable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMessageAvailable.Location = new System.Drawing.Point(550, 3);
            this.pnlMessageAvailable.Name = "pnlMessageAvailable";
            this.pnlMessageAvailable.Size = new System.Drawing.Size(36, 33);
            this.pnlMessageAvailable.TabIndex = 6;
            this.pnlMessageAvailable.Visible = false;
            this.pnlMessageAvailable.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlMessageAvailable_MouseUp);
            // 
            // pbMessageAvailable
            // 
            this.pbMessageAvailable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMessageAvailable.Image = global::ObleRen.Properties.Resources.speech_bubble;
            this.pbMessageAvailable.Location = new System.Drawing.Point(0, 1);
            this.pbMessageAvailable.Name = "pbMessageAvailable";
            this.pbMessageAvailable.Size = new System.Drawing.Size(33, 31);
            this.pbMessageAvailable.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMessageAvailable.TabIndex = 3;
            this.pbMessageAvailable.TabStop = false;
            this.pbMessageAvailable.Visible = false;
            this.pbMessageAvailable.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbMessageAvailable_MouseUp);
            // 
            // tmrBlink
            // 
            this.tmrBlink.Interval = 500;
            this.tmrBlink.Tick += new System.EventHandler(this.tmrBlink_Tick);
            // 
            // pnlForBorder
            // 
            this.pnlForBorder.BackColor = System.Drawing.Color.Lime;
            this.pnlForBorder.Controls.Add(this.pnlBorderMask);
            this.pnlForBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlForBorder.Location = new System.Drawing.Point(0, 0);
            this.pnlForBorder.Name = "pnlForBorder";
            this.pnlForBorder.Size = new System.Drawing.Size(781, 39);
            this.pnlForBorder.TabIndex = 7;
            // 
            // pnlBorderMask
            // 
            this.pnlBorderMask.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBorderMask.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBorderMask.Controls.Add(this.pnlSideColor);
            this.pnlBorderMask.Controls.Add(this.pnlMessageAvailable);
            this.pnlBorderMask.Controls.Add(this.btnCheckNow);
            this.pnlBorderMask.Controls.Add(this.lblNotes);
            this.pnlBorderMask.Controls.Add(this.lblTaskStatus);
            this.pnlBorderMask.Controls.Add(this.lblTaskDescription);
            this.pnlBorderMask.Controls.Add(this.pbTaskStatus);
            this.pnlBorderMask.Location = new System.Drawing.Point(1, 1);
            this.pnlBorderMask.Name = "pnlBorderMask";
            this.pnlBorderMask.Size = new System.Drawing.Size(779, 37);
            this.pnlBorderMask.TabIndex = 0;
            // 
            // pnlSideColor
            // 
            this.pnlSideColor.BackColor = System.Drawing.Color.Lime;
            this.pnlSideColor.Location = new System.Drawing.Point(0, 0);
            this.pnlSideColor.Name = "pnlSideColor";
            this.pnlSideColor.Size = new System.Drawing.Size(19, 38);
            this.pnlSideColor.TabIndex = 7;
            // 
            // btnCheckNow
            // 
            this.btnCheckNow.AutoSize = true;
            this.btnCheckNow.Image = global::ObleRen.Properties.Resources.download_green;
            this.btnCheckNow.Location = new System.Drawing.Point(595, 3);
            this.btnCheckNow.Name = "btnCheckNow";
            this.btnCheckNow.Size = new System.Drawing.Size(127, 32);
            this.btnCheckNow.TabIndex = 4;
            this.btnCheckNow.Text = " Check Now";
            this.btnCheckNow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCheckNow.UseVisualStyleBackColor = true;
            this.btnCheckNow.Visible = false;
            this.btnCheckNow.Click += new System.EventHandler(this.btnCheckNow_Click);
            // 
            // pbTaskStatus
            // 
            this.pbTaskStatus.Image = global::ObleRen.Properties.Resources.mail;
            this.pbTaskStatus.Location = new System.Drawing.Point(20, 3);
            this.pbTaskStatus.Name = "pbTaskStatus";
            this.pbTaskStatus.Size = new System.Drawing.Size(46, 32);
            this.pbTaskStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTaskStatus.TabIndex = 2;
            this.pbTaskStatus.TabStop = false;
            // 
            // tmrRetry
            // 
            this.tmrRetry.Tick += new System.EventHandler(this.tmrRetry_Tick);
            // 
            // ctlTaskItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.Controls.Add(this.pnlForBorder);
            this.DoubleBuffered = true;
            this.Name = "ctlTaskItem";
            this.Size = new System.Drawing.Size(781, 39);
            this.pnlMessageAvailable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMessageAvailable)).EndInit();
            this.pnlForBorder.ResumeLayout(false);
            this.pnlBorderMask.ResumeLayout(false);
            this.pnlBorderMask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTaskStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTaskDescription;
        private System.Windows.Forms.Label lblTaskStatus;
        private System.Windows.Forms.PictureBox pbTaskStatus;
        private System.Windows.Forms.PictureBox pbMessageAvailable;
        private System.Windows.Forms.Button btnCheckNow;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Panel pnlMessageAvailable;
        private System.Windows.Forms.Timer tmrBlink;
        private System.Windows.Forms.Panel pnlForBorder;
        private System.Windows.Forms.Panel pnlBorderMask;
        private System.Windows.Forms.Panel pnlSideColor;
        private System.Windows.Forms.Timer tmrRetry;
        private System.Windows.Forms.ToolTip toolTip2;
    }
}
