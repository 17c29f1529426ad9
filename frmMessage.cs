/*
 * A read-only dialog whose caller sets the title and an RTF body before showing it; OK, Enter and
 * Escape all close it with DialogResult.OK, because the one button is both accept and cancel
 * button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObleRen
{
	/// <summary>
	/// Shows the codes and messages the USPS returned for a task (opened from the task item's
	/// speech bubble).
	/// </summary>
	public class frmMessage : Form
	{
        private RichTextBox rtbMessage;
        private Button btnOK;

        public frmMessage()
		{
			this.InitializeComponent();
		}

        public void SetTitle(string Title)
        {
            this.Text = Title;
        }

        /// <summary>
        /// The message is a whole RTF document ({\rtf1 ... }).
        /// </summary>
        public void SetMessage(string Message)
        {
            // RichTextBox throws ArgumentException when the string is not valid RTF, so plain text
            // must be wrapped first.
            this.rtbMessage.Rtf = Message;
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
            this.rtbMessage = new RichTextBox();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // rtbMessage
            // 
            this.rtbMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rtbMessage.BackColor = SystemColors.Window;
            this.rtbMessage.Location = new Point(12, 12);
            this.rtbMessage.Name = "rtbMessage";
            this.rtbMessage.ReadOnly = true;
            this.rtbMessage.Size = new Size(460, 208);
            this.rtbMessage.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new Point(397, 228);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // frmMessage
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(484, 261);
            this.Controls.Add(this.rtbMessage);
            this.Controls.Add(this.btnOK);
            this.MinimizeBox = false;
            this.Name = "frmMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Message";
            this.ResumeLayout(false);
        }
        #endregion
	}
}
