/*
 * Collects a job ID, a mailing group ID and a postage statement ID in a small dialog. Send checks
 * the three boxes in order and sets DialogResult to OK only once each one holds non-blank text.
 * Cancel sets DialogResult to Cancel. The caller reads the trimmed values through the three
 * read-only properties after the dialog returns OK.
 */
namespace ObleRen
{
	/// <summary>
	/// Asks the user for the mailing group ID when the click Cancel Postage
	/// Statement with the homegrown print provider.
	/// </summary>
	public class frmCancelPostageStatementOther : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblMessageTitle;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox txtUSPSMailingID;
		private System.Windows.Forms.Label lblUSPSMailingID;
		private System.Windows.Forms.TextBox txtJalviNoMailingID;
		private System.Windows.Forms.Label lblJalviNoMailingID;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSend;
		private System.Windows.Forms.TextBox txtPostageStatementID;
		private System.Windows.Forms.Label lblPostageStatementID;

		public frmCancelPostageStatementOther()
		{
			InitializeComponent();
		}

		/// <summary>
		/// JalviNo's mailing ID that was provided
		/// </summary>
		public string JalviNoMailingID
		{
			// Reads the box labelled "Job ID:". Surrounding spaces typed by the user are trimmed
			// off before the caller sees the value.
			get { return this.txtJalviNoMailingID.Text.Trim(); }
		}

		/// <summary>
		/// USPS's mailing ID that was provided
		/// </summary>
		public string USPSMailingID
		{
			// Reads the box labelled "Mailing Group ID:", trimmed.
			get { return this.txtUSPSMailingID.Text.Trim(); }
		}

        public string PostageStatementID
        {
            // After an OK result this is never empty, because Send rejects blank or
            // whitespace-only input.
            get { return this.txtPostageStatementID.Text.Trim(); }
        }

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		/// <summary>
		/// Stops at the first blank field, in tab order, then selects its text and focuses it so
		/// the user can retype, and the dialog stays open. For example, a filled job ID with an
		/// empty mailing group ID shows only the USPS message.
		/// </summary>
		private void btnSend_Click(object sender, System.EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(this.txtJalviNoMailingID.Text))
			{
				System.Windows.Forms.MessageBox.Show("Please provide a JalviNo Mailing ID.", "Close Mailing Group", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				this.txtJalviNoMailingID.SelectAll();
				this.txtJalviNoMailingID.Focus();
			}
			else if (string.IsNullOrWhiteSpace(this.txtUSPSMailingID.Text))
			{
				System.Windows.Forms.MessageBox.Show("Please provide a USPS Mailing ID.", "Close Mailing Group", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				this.txtUSPSMailingID.SelectAll();
				this.txtUSPSMailingID.Focus();
			}
            else if (string.IsNullOrWhiteSpace(this.txtPostageStatementID.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please provide a Postage Statement ID.", "Close Mailing Group", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                this.txtPostageStatementID.SelectAll();
                this.txtPostageStatementID.Focus();
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

		/// <summary>
		/// Runs after the form first appears, so the cursor starts in the job ID box.
		/// </summary>
		private void frmCancelPostageStatementOther_Shown(object sender, System.EventArgs e)
		{
            this.txtJalviNoMailingID.Select();
            this.txtJalviNoMailingID.Focus();
		}

		/// <summary>
		/// Disposes the component container only when it exists; InitializeComponent never assigns
		/// it here, so the null check keeps this from throwing.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblMessageTitle = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.txtPostageStatementID = new System.Windows.Forms.TextBox();
			this.lblPostageStatementID = new System.Windows.Forms.Label();
			this.txtUSPSMailingID = new System.Windows.Forms.TextBox();
			this.lblUSPSMailingID = new System.Windows.Forms.Label();
			this.txtJalviNoMailingID = new System.Windows.Forms.TextBox();
			this.lblJalviNoMailingID = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSend = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panel1.Controls.Add(this.lblMessageTitle);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(317, 32);
			this.panel1.TabIndex = 3;
			// 
			// lblMessageTitle
			// 
			this.lblMessageTitle.AutoSize = true;
			this.lblMessageTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMessageTitle.ForeColor = System.Drawing.Color.White;
			this.lblMessageTitle.Location = new System.Drawing.Point(3, 7);
			this.lblMessageTitle.Name = "lblMessageTitle";
			this.lblMessageTitle.Size = new System.Drawing.Size(240, 17);
			this.lblMessageTitle.TabIndex = 1;
			this.lblMessageTitle.Text = "Enter Postage Statement Information";
			// 
			// panel2
			// 
			this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.txtPostageStatementID);
			this.panel2.Controls.Add(this.lblPostageStatementID);
			this.panel2.Controls.Add(this.txtUSPSMailingID);
			this.panel2.Controls.Add(this.lblUSPSMailingID);
			this.panel2.Controls.Add(this.txtJalviNoMailingID);
			this.panel2.Controls.Add(this.lblJalviNoMailingID);
			this.panel2.Location = new System.Drawing.Point(0, 31);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(317, 111);
			this.panel2.TabIndex = 4;
			// 
			// txtPostageStatementID
			// 
			this.txtPostageStatementID.Location = new System.Drawing.Point(132, 74);
			this.txtPostageStatementID.Name = "txtPostageStatementID";
			this.txtPostageStatementID.Size = new System.Drawing.Size(172, 20);
			this.txtPostageStatementID.TabIndex = 5;
			// 
			// lblPostageStatementID
			// 
			this.lblPostageStatementID.AutoSize = true;
			this.lblPostageStatementID.Location = new System.Drawing.Point(10, 77);
			this.lblPostageStatementID.Name = "lblPostageStatementID";
			this.lblPostageStatementID.Size = new System.Drawing.Size(114, 13);
			this.lblPostageStatementID.TabIndex = 4;
			this.lblPostageStatementID.Text = "Postage Statement ID:";
			// 
			// txtUSPSMailingID
			// 
			this.txtUSPSMailingID.Location = new System.Drawing.Point(132, 46);
			this.txtUSPSMailingID.Name = "txtUSPSMailingID";
			this.txtUSPSMailingID.Size = new System.Drawing.Size(172, 20);
			this.txtUSPSMailingID.TabIndex = 3;
			// 
			// lblUSPSMailingID
			// 
			this.lblUSPSMailingID.AutoSize = true;
			this.lblUSPSMailingID.Location = new System.Drawing.Point(35, 49);
			this.lblUSPSMailingID.Name = "lblUSPSMailingID";
			this.lblUSPSMailingID.Size = new System.Drawing.Size(89, 13);
			this.lblUSPSMailingID.TabIndex = 2;
			this.lblUSPSMailingID.Text = "Mailing Group ID:";
			// 
			// txtJalviNoMailingID
			// 
			this.txtJalviNoMailingID.Location = new System.Drawing.Point(132, 18);
			this.txtJalviNoMailingID.Name = "txtJalviNoMailingID";
			this.txtJalviNoMailingID.Size = new System.Drawing.Size(172, 20);
			this.txtJalviNoMailingID.TabIndex = 1;
			// 
			// lblJalviNoMailingID
			// 
			this.lblJalviNoMailingID.AutoSize = true;
			this.lblJalviNoMailingID.Location = new System.Drawing.Point(83, 21);
			this.lblJalviNoMailingID.Name = "lblJalviNoMailingID";
			this.lblJalviNoMailingID.Size = new System.Drawing.Size(41, 13);
			this.lblJalviNoMailingID.TabIndex = 0;
			this.lblJalviNoMailingID.Text = "Job ID:";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btnCancel.Location = new System.Drawing.Point(6, 148);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSend
			// 
			this.btnSend.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnSend.Location = new System.Drawing.Point(243, 148);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new System.Drawing.Size(65, 23);
			this.btnSend.TabIndex = 6;
			this.btnSend.Text = "&Send";
			this.btnSend.UseVisualStyleBackColor = true;
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
			// 
			// frmCancelPostageStatementOther
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(317, 177);
			this.Controls.Add(this.btnSend);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmCancelPostageStatementOther";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Cancel Postage Statement";
			this.Shown += new System.EventHandler(this.frmCancelPostageStatementOther_Shown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
    }
}
