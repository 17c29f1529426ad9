/*
 * Shows one task as a row of status icon, status text, description, notes and a coloured border,
 * and drives its automatic retry. SetStatus picks the look for each TaskStatus; for ComeBackLater
 * it calls StartRetryTimer, which arms tmrRetry to count down once a second and finally click
 * btnCheckNow, raising DoRetry for the owner to resend the task. The retry fields persist across
 * repeated SetStatus calls, so one retry cycle spans several status changes until a final status
 * clears _retrying. The Task is kept in Tag and read back by ShowMessage to build the error
 * dialog.
 */
using OBLEREN.Common.eDocs.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TaskStatus = OBLEREN.Common.eDocs.Enums.TaskStatus;

namespace ObleRen.Controls
{
    public partial class ctlTaskItem : UserControl
    {
        /// <summary>
        /// True only while the Task constructor runs; StartRetryTimer returns early while it is
        /// set, so a row created already in ComeBackLater shows Check Now without starting a
        /// countdown.
        /// </summary>
        bool _loading = false;
        TaskStatus _status;

        /// <summary>
        /// Built with null arguments here; StartRetryTimer reloads Local from disk on every call,
        /// so edited retry settings apply to the next countdown.
        /// </summary>
        OBLEREN.Settings _settings;

        Color clrActivated = System.Drawing.SystemColors.ControlText;
        Color clrDeactivated = Color.Gray;

        /// <summary>
        /// Each border colour is applied to both the outer border panel and the side strip by
        /// SetBorderColor.
        /// </summary>
        Color clrBorderPending = Color.Gray;
        Color clrBorderActive = Color.Black;
        Color clrBorderPaused = Color.Orange;
        Color clrBorderSuccess = Color.FromArgb(0, 200, 0);
        Color clrBorderFailure = Color.FromArgb(255, 30, 30);
        Color clrBorderCancelled = Color.FromArgb(100, 50, 50);
        Color clrBorderError = Color.Red;

        /// <summary>
        /// Seconds left before the countdown clicks Check Now, and automatic attempts left in the
        /// current cycle.
        /// </summary>
        int _retryRemainingSeconds = 0;
        int _retryRemainingAttempts = 0;
        /// <summary>
        /// Used as the connection reattempt limit, as the fallback delay when RetriesDelay is
        /// negative, and as the pixel gap in several MoveControlBehind calls.
        /// </summary>
        const int _connectionErrorReattempts = 10;
        /// <summary>
        /// Counts consecutive connection failures; reset to 0 only once the limit is exceeded.
        /// </summary>
        int _connectionErrorAttempt = 0;

        /// <summary>
        /// True while an automatic retry cycle is running; ComeBackLaterError, Accepted, Rejected
        /// and Cancelled clear it so the next ComeBackLater starts a fresh cycle.
        /// </summary>
        bool _retrying = false;

        /// <summary>
        /// Raised by btnCheckNow_Click, whether the user clicks or the countdown calls
        /// PerformClick; the owner subscribes to resend the task.
        /// </summary>
        public event DoRetryTask DoRetry;
        public delegate void DoRetryTask(ctlTaskItem Item);

        public ctlTaskItem()
        {
            InitializeComponent();
            // The blink runs from creation, but pbMessageAvailable sits inside
            // pnlMessageAvailable, so it only shows once SetStatus makes that panel visible.
            tmrBlink.Start();

            _settings = new OBLEREN.Settings(null, null);
        }

        public ctlTaskItem(OBLEREN.Task Task) :
            this()
        {
            //Start of the loading process, do not fire other events yet.
            _loading = true;

            //Set Status-Related controls
            SetStatus(Task);

            //Set Description
            lblTaskDescription.Text = Task.TaskDescription;

            //Save the Task object to the Tag.
            this.Tag = Task;

            //End of the loading process, start firing events.
            _loading = false;

            // Repeats the description on hover.
            toolTip2.SetToolTip(lblTaskDescription, Task.TaskDescription); 
        }

        /// <summary>
        /// Fills the status-related controls.
        /// </summary>
        /// <param name="Task">The Task to get the status from.</param>
        public void SetStatus(OBLEREN.Task Task)
        {
            // Resets the shared controls first (hides the message panel and Check Now, restores
            // active colours, clears notes) so each case only sets what it shows, even when called
            // again for a changed status.
            _status = Task.TaskStatus;
            pnlMessageAvailable.Visible = false;
            btnCheckNow.Visible = false;
            SetColorsActive(true);
            lblNotes.Text = "";

            switch (Task.TaskStatus)
            {
                case TaskStatus.Unsent:
                    pbTaskStatus.Image = ObleRen.Properties.Resources.mail;
                    lblTaskStatus.Text = "Pending";
                    // Pending rows are drawn with grey text.
                    SetColorsActive(false);
                    SetBorderColor(clrBorderPending);
                    break;
                case TaskStatus.Sending:
                case TaskStatus.SendingRetry:
                    pbTaskStatus.Image = ObleRen.Properties.Resources.loading1;
                    lblTaskStatus.Text = "Sending";
                    SetBorderColor(clrBorderActive);
                    break;
                case TaskStatus.ComeBackLater:
                    pbTaskStatus.Image = ObleRen.Properties.Resources.attention;
                    lblTaskStatus.Text = "USPS Busy";
                    lblNotes.Text = "The USPS was too busy to process this request.";
                    // Places the button 10 pixels right of the notes label, measured after the
                    // label's text was set above.
                    MoveControlBehind(btnCheckNow, lblNotes, 10);
                    btnCheckNow.Visible = true;
                    SetBorderColor(clrBorderPaused);
                    // Starts a countdown, or continues or ends the current cycle if one is
                    // running.
                    StartRetryTimer();
                    break;
                case TaskStatus.Error:
                    pbTaskStatus.Image = ObleRen.Properties.Resources.redx;
                    lblTaskStatus.Text = "Error";
                    // The same connection-failure phrase is what DoConnectionErrorReattempt looks
                    // for.
                    if (Task.ErrorDescription.Contains("Unable to connect to the remote server"))
                    {
                        lblNotes.Text = "Could not connect to the PostalOne! server.";
                    }
                    else
                    {
                        lblNotes.Text = "There was an error processing this task.";
                    }
                    MoveControlBehind(btnCheckNow, lblNotes, _connectionErrorReattempts);
                    btnCheckNow.Visible = true;
                    // Chains the controls left to right: notes, then Check Now, then the message
                    // icon 5 pixels after it.
                    MoveControlBehind(pnlMessageAvailable, btnCheckNow, 5);
                    pnlMessageAvailable.Visible = true;
                    SetBorderColor(clrBorderError);
                    break;
                // No Check Now here, and the retry cycle ends.
                case TaskStatus.ComeBackLaterError:
                    pbTaskStatus.Image = ObleRen.Properties.Resources.redx;
                    lblTaskStatus.Text = "Error";
                    if (Task.ErrorDescription.Contains("Unable to connect to the remote server"))
                    {
                        lblNotes.Text = "Could not connect to the PostalOne! server.";
                    }
                    else
                    {
                        lblNotes.Text = "There was an error processing this task.";
                    }
                    MoveControlBehind(pnlMessageAvailable, lblNotes, _connectionErrorReattempts);
                    pnlMessageAvailable.Visible = true;
                    SetBorderColor(clrBorderError);
                    _retrying = false;
                    break;
                case TaskStatus.Accepted:
                    pbTaskStatus.Image = ObleRen.Properties.Resources.check;
                    lblTaskStatus.Text = "Accepted";
                    lblNotes.Text = "Task completed " + Task.DateCompleted + ".";
                    SetBorderColor(clrBorderSuccess);
                    _retrying = false;
                    break;
                case TaskStatus.Rejected:
                    pbTaskStatus.Image = ObleRen.Properties.Resources.thumbsdown;
                    lblTaskStatus.Text = "Rejected";
                    lblNotes.Text = "The item was rejected by the USPS.";
                    MoveControlBehind(pnlMessageAvailable, lblNotes, _connectionErrorReattempts);
                    pnlMessageAvailable.Visible = true;
                    SetBorderColor(clrBorderFailure);
                    _retrying = false;
                    break;
                case TaskStatus.Cancelled:
                    pbTaskStatus.Image = ObleRen.Properties.Resources.redx_grayed;
                    lblTaskStatus.Text = "Cancelled";
                    lblNotes.Text = "The item was cancelled by the user " + Task.DateModified + ".";
                    SetBorderColor(clrBorderCancelled);
                    _retrying = false;
                    break;
                default:
                    // Any status not listed stops the row from being drawn; the message shows the
                    // task's status text.
                    throw new Exception("Unknown Task Status \"" + Task.TaskStatusText + "\".");
            }
        }

        /// <summary>
        /// Checks to see if a connection error reattempt should be made.
        /// </summary>
        /// <param name="Task">The Task to check.</param>
        /// <returns>True to attempt a reconnect or false to halt.</returns>
        public bool DoConnectionErrorReattempt(OBLEREN.Task Task)
        {
            // Only Error or ComeBackLaterError with the connection phrase counts; anything else
            // returns false and leaves the counter alone. With the limit of 10, calls 1 to 10
            // return true, the 11th shows the message, resets the counter and returns false, so
            // the next call begins another run of 10.
            if (Task.TaskStatus == TaskStatus.ComeBackLaterError || Task.TaskStatus == TaskStatus.Error)
            {
                if (Task.ErrorDescription.Contains("Unable to connect to the remote server"))
                {

                    _connectionErrorAttempt++;
                    if (_connectionErrorAttempt > _connectionErrorReattempts)
                    {
                        MessageBox.Show("The PostalOne! service could not be contacted after " + _connectionErrorReattempts + " attempts." + Environment.NewLine + Environment.NewLine + "Please ensure that your internet connection is working properly and try again.", "FendaVia eDocs", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _connectionErrorAttempt = 0;
                        return false;
                    }
                    return true;
                }
            }

            return false;
        }

        public OBLEREN.Common.eDocs.Enums.TaskStatus Status { get { return _status; } }

        /// <summary>
        /// Starts a timer to count down to when to check again.
        /// </summary>
        private void StartRetryTimer()
        {
            // Settings are refreshed before the guards; then the method stops while loading, while
            // the main form is in WaitingOnTaskThenStop, or when retries are disabled. The guard
            // casts Parent to ctlTaskList and its Parent to frmMain.
            _settings.Local.RefreshFromDisk();

            //If instantiating, don't start.
            if (_loading)
                return;

            //if tasks are being processed due to being waiting on task, must not restart timer.
            if (((frmMain)((ctlTaskList)this.Parent).Parent)._appState == frmMain.AppState.WaitingOnTaskThenStop)
                return;


            //If it's disabled, don't continue.
            if (!_settings.Local.RetriesEnabled)
                return;

            // First entry sets delay and attempts from settings (negative delay becomes 10,
            // negative attempts 5) without decrementing. Later entries decrement attempts and
            // reload the delay. With RetriesMax 3, countdowns run with 3, 2, 1 and 0 attempts
            // left, and the fifth entry reaches the prompt.
            if (_retrying)
            {

                if(_retryRemainingAttempts < 1)//No attempts remaining.
                {
                    // Yes restarts the cycle with full attempts; No clears _retrying and returns
                    // without starting the timer, leaving Check Now for a manual click.
                    if (DialogResult.Yes == MessageBox.Show("The maximum number of " + _settings.Local.RetriesMax + " retry attempts have been unsuccessful." + Environment.NewLine + Environment.NewLine + "Continue retrying automatically?", "FendaVia eDocs", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        _retryRemainingAttempts = _settings.Local.RetriesMax;
                        _retryRemainingSeconds = _settings.Local.RetriesDelay;
                        if (_retryRemainingSeconds < 0)
                            _retryRemainingSeconds = _connectionErrorReattempts;
                        _retrying = true;
                    }
                    else
                    {
                        _retrying = false;
                        return;
                    }
                }
                else
                {
                    _retryRemainingAttempts--;
                    _retryRemainingSeconds = _settings.Local.RetriesDelay;
                    if (_retryRemainingSeconds < 0)
                        _retryRemainingSeconds = _connectionErrorReattempts;
                }
            }
            else
            {
                _retrying = true;

                //Get the retry delay.
                _retryRemainingSeconds = _settings.Local.RetriesDelay;
                if (_retryRemainingSeconds < 0)
                    _retryRemainingSeconds = _connectionErrorReattempts;

                //Get the max number of attempts allowed.
                _retryRemainingAttempts = _settings.Local.RetriesMax;
                if (_retryRemainingAttempts < 0)
                    _retryRemainingAttempts = 5;
            }

            //Setup controls.
            btnCheckNow.Text = " Check Now (" + _retryRemainingSeconds + ")";
            // One tick per second, so each tick removes one second from the countdown.
            tmrRetry.Interval = 1000;
            tmrRetry.Start();
        }

        /// <summary>
        /// Only the status and description labels change; notes keep their colour.
        /// </summary>
        private void SetColorsActive(bool Active)
        {
            lblTaskStatus.ForeColor = Active ? this.clrActivated : this.clrDeactivated;
            lblTaskDescription.ForeColor = Active ? this.clrActivated : this.clrDeactivated;
        }

        private void SetBorderColor(Color Color)
        {
            this.pnlForBorder.BackColor = Color;
            pnlSideColor.BackColor = Color;
        }

        /// <summary>
        /// Moves one control so that it's directly behind a second control.
        /// </summary>
        /// <param name="MoveThis">The control to move.</param>
        /// <param name="BehindThis">The control to move to the back of.</param>
        /// <param name="SpaceBetween">The amount of space between the two controls.</param>
        private void MoveControlBehind(Control MoveThis, Control BehindThis, int SpaceBetween)
        {
            int newX;
            int newY;

            try
            {
                // New X is BehindThis's right edge plus the gap; Y is unchanged. For example
                // lblNotes at X 390 and width 200 with a gap of 10 puts the control at X 600.
                newX = BehindThis.Location.X + BehindThis.Width + SpaceBetween;
                newY = MoveThis.Location.Y;

                MoveThis.Location = new Point(newX, newY);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a general exception carrying the original message
                // text.
                throw new Exception("Error moving controls." + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Splits ErrorCode and ErrorDescription on '|' and pairs them by index, keeping a pair
        /// when either part is non-blank. For example codes "A|B" with descriptions "x|" gives two
        /// entries, the second with an empty message. Each part of codes is paired with the
        /// description at the same index.
        /// </summary>
        private void ShowMessage()
        {
            using (frmMessage frm = new frmMessage())
            {
                OBLEREN.Task task = (OBLEREN.Task)this.Tag;
                frm.SetTitle("Message from " + task.MessageTypeText);

                List<string> msgs = new List<string>();
                string[] codes = task.ErrorCode.Split('|');
                string[] descs = task.ErrorDescription.Split('|');
                for (int i = 0; i < codes.Length; i++)
                {
                    if (!string.IsNullOrWhiteSpace(codes[i]) || !string.IsNullOrWhiteSpace(descs[i]))
                    {
                        msgs.Add(@"\b Code:\b0  " + codes[i] + @"\line " + Environment.NewLine + @"\b Message:\b0  " + descs[i]);
                    }
                }

                // Wraps the entries in an RTF document; \line makes the visible breaks, as RTF
                // ignores plain newlines.
                string msgBeg = @"{\rtf1\ansi ", msgEnd = @"}";
                string msgMid = string.Join(Environment.NewLine + Environment.NewLine + @"\line \line ", msgs);

                frm.SetMessage(msgBeg + msgMid + msgEnd);

                frm.ShowDialog();
            }
        }

        private void btnCheckNow_Click(object sender, EventArgs e)
        {
            // Stops the countdown first so it cannot click again while the retry is being raised.
            tmrRetry.Stop();
            btnCheckNow.Text = " Check Now";
            DoRetry(this);
        }

        private void tmrBlink_Tick(object sender, EventArgs e)
        {
            // The 500 ms interval from the designer makes the icon flash once a second.
            pbMessageAvailable.Visible = !pbMessageAvailable.Visible;
        }

        private void pnlMessageAvailable_MouseUp(object sender, MouseEventArgs e)
        {
            ShowMessage();
        }

        /// <summary>
        /// The picture covers most of the panel, so both surfaces open the message.
        /// </summary>
        private void pbMessageAvailable_MouseUp(object sender, MouseEventArgs e)
        {
            ShowMessage();
        }

        private void tmrRetry_Tick(object sender, EventArgs e)
        {
            // With a delay of 3, ticks show 2, then 1, and on reaching 0 the timer stops and the
            // click runs btnCheckNow_Click.
            _retryRemainingSeconds--;
            if (_retryRemainingSeconds > 0)
            {
                btnCheckNow.Text = " Check Now (" + _retryRemainingSeconds + ")";
            }
            else
            {
                btnCheckNow.Text = " Check Now";
                tmrRetry.Stop();
                btnCheckNow.PerformClick();
            }
        }
    }
}
