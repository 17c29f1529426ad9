/*
 * The main window lists the qualified batches read from the master PSInputs.mdb, shows the chosen
 * batch's segments, and sends the chosen segment's tasks in order. Shown loads the tree. Selecting
 * a node puts its BatchData in _batch and fills the segment combo, whose item order matches
 * _batch.Segments. Process prepares tasks when the segment has none, hands them to taskList and
 * starts RunTasks. RunTasks reads _appState before every send and uses _mailingGroup, which
 * DoRetryHandler and AutoPrintPS3607P also rely on. The Tools menu queues cancel tasks for the
 * segment, sends one-off cancel and close requests, and prints the notice with the saved printer
 * choice.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OBLEREN;
using OBLEREN.Data;
using ObleRen.Controls;
using Task = OBLEREN.Task;
using TaskStatus = OBLEREN.Common.eDocs.Enums.TaskStatus;
using TaskMessageType = OBLEREN.Common.eDocs.Enums.TaskMessageType;

namespace ObleRen
{
	/// <summary>
	/// The main window: the qualified batches of the master inputs, the chosen batch's segments,
	/// and the task list of the segment being sent, with the menu for the other jobs.
	/// </summary>
	public class frmMain : Form
	{
        /// <summary>
        /// Only SetBusy moves between Ready and Processing. WaitingOnTaskThenStop is set only by
        /// the Stop click, and RunTasks treats it like Ready: it stops before its next send.
        /// </summary>
        internal enum AppState
        {
            /// <summary>
            /// DoRetryHandler restarts RunTasks only in this state, and btnProcess_Click starts
            /// work only in this state.
            /// </summary>
            Ready,
            /// <summary>
            /// RunTasks sends a task only while the state is Processing.
            /// </summary>
            Processing,
            /// <summary>
            /// Stop was clicked while a task was out: the loop ends when it comes back.
            /// </summary>
            WaitingOnTaskThenStop
        }

        /// <summary>
        /// Passed to DBUtilities.ConnectAccessDB whenever the master PSInputs.mdb is opened.
        /// </summary>
        private const string _dbPassword = "<db-password>";

        /// <summary>
        /// Read by btnProcess_Click to choose between start and stop, and by RunTasks before each
        /// send.
        /// </summary>
        internal AppState _appState = AppState.Ready;
        /// <summary>
        /// Replaced by a new Settings after Setup returns OK, so paths and options saved there take
        /// effect.
        /// </summary>
        private Settings _settings;
        /// <summary>
        /// The batch chosen in the tree.
        /// </summary>
        private BatchData _batch;
        /// <summary>
        /// The segment whose tasks are in the task list.
        /// </summary>
        private SegmentMailingGroup _mailingGroup;

        // DESIGNER FIELD DECLARATIONS
        #region designer-field-declarations
        private MenuStrip mnuMain;
        private ToolStripMenuItem mnuFile;
        private ToolStripMenuItem mnuSetup;
        private ToolStripMenuItem mnuExit;
        private ToolStripMenuItem mnuTools;
        internal ToolStripMenuItem mnuCancelSegment;
        private ToolStripMenuItem mnuCancelPostageStatementOther;
        private ToolStripMenuItem mnuCloseMailingGroupOther;
        private ToolStripMenuItem mnuPrintPS3607P;
        private ToolStripMenuItem mnuAutoPrintPS3607P;
        private ToolStripMenuItem mnuHelp;
        private ToolStripMenuItem mnuCheckForUpdates;
        private ToolStripMenuItem mnuAbout;
        /// <summary>
        /// Each node's Tag holds the batch's BatchData, or stays null for a batch that could not be
        /// loaded.
        /// </summary>
        internal DoubleClickTreeView tvBatches;
        /// <summary>
        /// Item N describes _batch.Segments[N], so SelectedIndex is used directly as an index into
        /// that list.
        /// </summary>
        internal PartialMailingComboBox cboSegments;
        internal Panel pnlTopListBorder;
        /// <summary>
        /// Each ctlTaskItem in Tasks carries its Task in Tag, which RunTasks casts back.
        /// </summary>
        private ctlTaskList taskList;
        private ProgressBar pbProgress;
        private Label lblStatus;
        /// <summary>
        /// SetBusy switches its text between Process and Stop.
        /// </summary>
        internal Button btnProcess;
        #endregion

        public frmMain()
		{
			// Settings are created after the controls exist, but nothing is loaded until the Shown
			// event.
			this.InitializeComponent();
            this.Text = frmAbout.GetProductName();
            this.Icon = Properties.Resources.eDocs_Icon;
            this._settings = new Settings();
		}

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Runs when the window is first shown, through the Shown handler wired in
            // InitializeComponent.
            this.LoadBatches();
        }

        /// <summary>
        /// Lists the qualified batches of the master PSInputs.mdb, each loaded with its segments.
        /// </summary>
        private void LoadBatches()
        {
            // The tree, the combo and _batch are cleared together, so no stale selection points at
            // a batch that is no longer listed.
            this.tvBatches.Nodes.Clear();
            this.cboSegments.Items.Clear();
            this._batch = null;
            // Both print items appear only when EnablePS3607P is set. The check mark mirrors the
            // saved AutoPrintAfterSubmission value.
            this.mnuPrintPS3607P.Visible = this._settings.Local.EnablePS3607P;
            this.mnuAutoPrintPS3607P.Visible = this._settings.Local.EnablePS3607P;
            this.mnuAutoPrintPS3607P.Checked = this._settings.Local.PrintOpt.AutoPrintAfterSubmission;

            // Without a master inputs path nothing is listed and the status line says where to set
            // one.
            if (string.IsNullOrEmpty(this._settings.Local.MasterInputsPath))
            {
                this.lblStatus.Text = "Choose the Master Inputs folder under File > Setup.";
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                BatchItem[] items;
                // The connection is disposed as soon as the batch list is read, before each
                // batch's own settings are loaded.
                using (OleDbConnection cn = DBUtilities.ConnectAccessDB(Path.Combine(this._settings.Local.MasterInputsPath, "PSInputs.mdb"), _dbPassword))
                {
                    DBUtilities.OpenConnection(cn);
                    items = DBUtilities.RetrieveQualifiedBatches(cn);
                }

                // Every item gets a node, even when its folder is missing. A failed node stays
                // gray with a null Tag, so selecting it leaves the segment combo empty.
                foreach (BatchItem item in items)
                {
                    BatchData batch = new BatchData(item.Path, this._settings);
                    TreeNode node = this.tvBatches.Nodes.Add(item.Name);
                    // Short-circuit evaluation: RetrieveSettings is not called for a batch whose
                    // folder was not found.
                    if (!item.DirectoryNotFound && batch.RetrieveSettings())
                    {
                        node.Text = batch.GetTreeViewDisplay();
                        node.Tag = batch;
                    }
                    else
                    {
                        node.ForeColor = Color.Gray;
                        // The tooltip gives either the missing folder path or the ErrorMessage
                        // left by RetrieveSettings.
                        node.ToolTipText = item.DirectoryNotFound ? "Folder not found: " + item.Path : batch.ErrorMessage;
                    }
                }
                // The count includes gray nodes. For example, 4 items with one missing folder
                // still reads "4 batch(es) found."
                this.lblStatus.Text = items.Length + " batch(es) found.";
            }
            catch (Exception ex)
            {
                // The error is logged and shown. Nodes added before the failure stay in the tree.
                this.ShowError(ex, "frmMain.LoadBatches");
            }
            finally
            {
                // Runs on success, failure and exception alike, so the wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }
        }

        private void tvBatches_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The as cast yields null for gray nodes, and FillSegments then stops right after
            // clearing the combo.
            this._batch = e.Node.Tag as BatchData;
            this.FillSegments();
        }

        /// <summary>
        /// One segment that covers the batch is the master mailing; more are its partial mailings.
        /// </summary>
        private void FillSegments()
        {
            this.cboSegments.Items.Clear();
            if (this._batch == null) return;

            // One segment is labelled MASTER and every segment of a larger batch is labelled
            // SEGMENT. For example, segment 2 of three, already sent, reads "[SEGMENT
            // SENT]|Segment 2: trays ..." followed by its container range and size abbreviation.
            string kind = this._batch.Segments.Count == 1 ? "MASTER" : "SEGMENT";
            foreach (SegmentData segment in this._batch.Segments)
            {
                this.cboSegments.Items.Add("[" + kind + (segment.eDocsAccepted ? " SENT]|" : " UNSENT]|")
                    + "Segment " + segment.SegmentID + ": trays " + segment.ContainerStart + "-" + segment.ContainerEnd + " (" + segment.PresortSizeAbbreviation + ")");
            }
            // The first segment is preselected, so Process works right after a batch is picked.
            if (this.cboSegments.Items.Count > 0) this.cboSegments.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns null after telling the user what is missing; every caller returns on null.
        /// </summary>
        private SegmentData SelectedSegment()
        {
            if (this._batch == null || this.cboSegments.SelectedIndex < 0)
            {
                MessageBox.Show("Please choose a batch and one of its segments.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            // Valid because FillSegments adds items in the same order as Segments.
            return this._batch.Segments[this.cboSegments.SelectedIndex];
        }

        /// <summary>
        /// Prepares the segment's tasks when it has none yet, lists them and sends them. While
        /// tasks are out the button reads Stop.
        /// </summary>
        private async void btnProcess_Click(object sender, EventArgs e)
        {
            // Any state other than Ready means the button reads Stop. The state becomes
            // WaitingOnTaskThenStop and the button stays disabled until SetBusy re-enables it when
            // RunTasks ends.
            if (this._appState != AppState.Ready)
            {
                this._appState = AppState.WaitingOnTaskThenStop;
                this.btnProcess.Enabled = false;
                return;
            }

            SegmentData segment = this.SelectedSegment();
            if (segment == null) return;

            // A new group is built on each click. It becomes _mailingGroup only once its tasks are
            // ready, so a failed preparation leaves the previous group in place.
            SegmentMailingGroup group = new SegmentMailingGroup(this._batch, segment);
            try
            {
                string imDataPath = this._settings.IMDataPath;
                string batchPath = this._batch.BatchPath;
                // Stored tasks are reused. Preparation runs only when the segment has none.
                Task[] tasks = group.GetTasks(imDataPath, batchPath);
                if (tasks.Length == 0)
                {
                    // Problems are checked before anything is prepared, and each one is shown
                    // separated by a blank line.
                    string[] problems = group.CheckBatchRequirements();
                    if (problems.Length > 0)
                    {
                        MessageBox.Show(string.Join(Environment.NewLine + Environment.NewLine, problems), "Batch Requirements", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Raised on the worker thread.
                    group.ProgressUpdated += (percent, message) => this.BeginInvoke((Action)(() =>
                    {
                        // Setting Value throws when percent is outside the bar's Minimum..Maximum
                        // range, which is 0..100 by default.
                        this.pbProgress.Value = percent;
                        this.lblStatus.Text = message;
                    }));
                    // SetBusy enables the button as Stop. The next line disables it so preparation
                    // cannot be interrupted.
                    this.SetBusy(true);
                    this.btnProcess.Enabled = false;
                    // PrepareTasks runs on the thread pool so the window keeps painting. The await
                    // resumes on the UI thread.
                    bool prepared = await System.Threading.Tasks.Task.Run(() => group.PrepareTasks(imDataPath, batchPath, segment.SegmentID));
                    // The state must return to Ready here because RunTasks sets Processing itself.
                    this.SetBusy(false);
                    if (!prepared)
                    {
                        // When preparation returns false, its reason is read from the segment's
                        // ErrorMessage.
                        MessageBox.Show(segment.ErrorMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Tasks are read back from storage after preparation rather than returned by
                    // PrepareTasks.
                    tasks = group.GetTasks(imDataPath, batchPath);
                }

                this._mailingGroup = group;
                this.taskList.AddTasks(tasks, true);
            }
            catch (Exception ex)
            {
                // Restores Ready and the controls if anything above threw, whether or not
                // SetBusy(true) had run.
                this.SetBusy(false);
                this.ShowError(ex, "frmMain.btnProcess_Click");
                return;
            }
            // Called outside the try; RunTasks catches and shows its own errors.
            this.RunTasks();
        }

        /// <summary>
        /// Sends or checks the listed tasks in order; each must be accepted before the next goes.
        /// A task the USPS asks to check later waits for its item's countdown (or Check Now), which
        /// comes back through DoRetryHandler.
        /// </summary>
        private async void RunTasks()
        {
            this.SetBusy(true);
            ctlTaskItem item = null;
            Task task = null;
            try
            {
                // The loop walks a copy of the list, so it is unaffected if the list's contents
                // change during the awaits.
                foreach (ctlTaskItem listItem in this.taskList.Tasks.ToArray())
                {
                    item = listItem;
                    task = (Task)item.Tag;
                    // Accepted and Cancelled tasks are skipped, so a restart after a retry resumes
                    // at the first unfinished task.
                    while (task.TaskStatus != TaskStatus.Accepted && task.TaskStatus != TaskStatus.Cancelled)
                    {
                        // Checked before every send. After Stop, the loop ends here once the task
                        // in flight has come back, and the finally block returns to Ready.
                        if (this._appState != AppState.Processing) return;

                        // A throwaway Task marked Sending makes the item show that state while the
                        // real task is out.
                        item.SetStatus(new Task { TaskStatus = TaskStatus.Sending });
                        // DoTask runs on the thread pool and updates task in place; the next line
                        // shows its result.
                        await System.Threading.Tasks.Task.Run(() => this._mailingGroup.DoTask(task));
                        item.SetStatus(task);

                        // Sent back to Sending by the library to go out again.
                        if (task.TaskStatus == TaskStatus.Sending || task.TaskStatus == TaskStatus.SendingRetry) continue;
                        // When the item asks to reattempt after a connection error, the same task
                        // is sent again.
                        if (item.DoConnectionErrorReattempt(task)) continue;
                        // Any other unaccepted outcome, such as a reject or a check-later wait,
                        // ends the run. A later DoRetryHandler call restarts it.
                        if (task.TaskStatus != TaskStatus.Accepted) return;
                        // The notice for an accepted postage statement prints before the next task
                        // goes.
                        if (task.MessageType == TaskMessageType.PostageStatementCreate) this.AutoPrintPS3607P(task.SegmentID);
                    }
                }

                // Reached only when every listed task is Accepted or Cancelled; the billing
                // summary is shown only if it is not empty.
                string billingInfo = this.taskList.BillingInfo();
                if (billingInfo != "")
                    MessageBox.Show(billingInfo, "Billing", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The batch is reloaded so the tree and the segment labels show what was sent.
                this.RefreshBatch(this._mailingGroup.ParentBatch);
            }
            catch (Exception ex)
            {
                // After an exception the item shows the task's last status instead of the
                // throwaway Sending one.
                if (item != null && task != null) item.SetStatus(task);
                this.ShowError(ex, "frmMain.RunTasks");
            }
            finally
            {
                // Also runs on each early return above, so the state always ends Ready.
                this.SetBusy(false);
            }
        }

        /// <summary>
        /// A task item's retry countdown ended or its Check Now button was clicked.
        /// </summary>
        internal void DoRetryHandler(ctlTaskItem Item)
        {
            // During a run or a pending stop the handler does nothing. Otherwise it reruns
            // _mailingGroup's listed tasks.
            if (this._appState == AppState.Ready) this.RunTasks();
        }

        /// <summary>
        /// SetBusy keeps the button enabled in both states so that it can act as Stop while busy.
        /// </summary>
        private void SetBusy(bool Busy)
        {
            this._appState = Busy ? AppState.Processing : AppState.Ready;
            this.btnProcess.Text = Busy ? "Stop" : "Process";
            this.btnProcess.Enabled = true;
            this.mnuMain.Enabled = !Busy;
            this.tvBatches.Enabled = !Busy;
            this.cboSegments.Enabled = !Busy;
            this.taskList.EnableProcessPanel(!Busy);
        }

        /// <summary>
        /// Reloads a batch after its tasks ran, so the tree and the segments show what was sent.
        /// </summary>
        private void RefreshBatch(BatchData Batch)
        {
            // If the reload fails, the tree and the combo keep their old text.
            if (!Batch.RetrieveSettings()) return;
            foreach (TreeNode node in this.tvBatches.Nodes)
            {
                // The node is found by reference to the same BatchData instance.
                if (node.Tag == Batch) node.Text = Batch.GetTreeViewDisplay();
            }
            if (Batch == this._batch)
            {
                // The selection survives the refill when still in range. For example, index 2 with
                // 3 items is restored; otherwise FillSegments' default of the first item stays.
                int index = this.cboSegments.SelectedIndex;
                this.FillSegments();
                if (index < this.cboSegments.Items.Count) this.cboSegments.SelectedIndex = index;
            }
        }

        /// <summary>
        /// The cancel tasks follow from the segment's latest accepted task: after its postage
        /// statement (or its billing) the statement is cancelled and the group closed; after the
        /// group was opened, the group is closed; with nothing accepted, or the segment already
        /// cancelled or closed, nothing is queued.
        /// </summary>
        private void mnuCancelSegment_Click(object sender, EventArgs e)
        {
            SegmentData segment = this.SelectedSegment();
            if (segment == null) return;

            try
            {
                // Reads the message type of the segment's latest completed task from the IM data
                // and casts it to the enum.
                TaskMessageType latest = (TaskMessageType)DBUtilities.RetrieveLatestCompletedSegmentMessageType(this._settings.IMDataPath, this._batch.JalviNoMailingID, segment.SegmentID);
                // A statement is cancelled only after PostageStatementCreate or UpdateBilling.
                bool cancelStatement = latest == TaskMessageType.PostageStatementCreate || latest == TaskMessageType.UpdateBilling;
                bool groupOpen = latest == TaskMessageType.OpenMailingGroup || latest == TaskMessageType.QualificationReportSummaryCreate || latest == TaskMessageType.QualificationReportDetailCreate
                    || latest == TaskMessageType.BundleDetailCreateRequest || latest == TaskMessageType.MailPieceCreate;
                // Any other latest type, including none, queues nothing and says so.
                if (!cancelStatement && !groupOpen)
                {
                    MessageBox.Show("There is nothing to cancel for segment " + segment.SegmentID + " of " + this._batch.BatchName + ": it has no open mailing group.",
                        "Cancel Segment", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The question names the statement only when one is to be cancelled.
                if (MessageBox.Show((cancelStatement ? "Cancel the postage statement of segment " + segment.SegmentID + " of " + this._batch.BatchName + " and close its mailing group?"
                        : "Close the mailing group of segment " + segment.SegmentID + " of " + this._batch.BatchName + "?"),
                        "Cancel Segment", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                SegmentMailingGroup group = new SegmentMailingGroup(this._batch, segment);
                // The stored tasks are counted before the cancel tasks are added. For example, 5
                // stored tasks plus 2 cancel tasks gives Skip(5), which lists just the last 2.
                int queued = group.GetTasks(this._settings.IMDataPath, this._batch.BatchPath).Length;
                group.PrepareCancelTasks(cancelStatement, true, cancelStatement, segment.SegmentID);
                // Stored so that RunTasks and DoRetryHandler work on the cancel group.
                this._mailingGroup = group;
                // Only the cancel tasks are listed and sent: the segment's unsent or rejected tasks
                // would otherwise go (or stop the list) before them.
                this.taskList.AddTasks(group.GetTasks(this._settings.IMDataPath, this._batch.BatchPath).Skip(queued).ToArray(), true);
            }
            catch (Exception ex)
            {
                this.ShowError(ex, "frmMain.mnuCancelSegment_Click");
                return;
            }
            // Not reached when queuing failed.
            this.RunTasks();
        }

        /// <summary>
        /// Sends one cancel at once for the IDs typed in the dialog, bypassing the task list. A
        /// segment must still be chosen because the group is built from it.
        /// </summary>
        private void mnuCancelPostageStatementOther_Click(object sender, EventArgs e)
        {
            SegmentData segment = this.SelectedSegment();
            if (segment == null) return;

            using (frmCancelPostageStatementOther frm = new frmCancelPostageStatementOther())
            {
                if (frm.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    SegmentMailingGroup group = new SegmentMailingGroup(this._batch, segment);
                    // A blocking call on the UI thread, so the window does not respond until it
                    // returns.
                    int result = new PostageStatement(group).PostageStatementCancel(frm.JalviNoMailingID, frm.USPSMailingID, frm.PostageStatementID);
                    this.ShowReturnMessages("Cancel Postage Statement", result, group.ReturnMessages);
                }
                catch (Exception ex)
                {
                    this.ShowError(ex, "frmMain.mnuCancelPostageStatementOther_Click");
                }
            }
        }

        private void mnuCloseMailingGroupOther_Click(object sender, EventArgs e)
        {
            SegmentData segment = this.SelectedSegment();
            if (segment == null) return;

            using (frmCloseMailingGroupOther frm = new frmCloseMailingGroupOther())
            {
                if (frm.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    SegmentMailingGroup group = new SegmentMailingGroup(this._batch, segment);
                    // Blocking like the cancel above; the result code and the group's return
                    // messages are shown.
                    int result = new USPSMailingGroup(group).CloseMailingGroup(frm.JalviNoMailingID, frm.USPSMailingID);
                    this.ShowReturnMessages("Close Mailing Group", result, group.ReturnMessages);
                }
                catch (Exception ex)
                {
                    this.ShowError(ex, "frmMain.mnuCloseMailingGroupOther_Click");
                }
            }
        }

        /// <summary>
        /// The direct requests return 0 when accepted and -1 otherwise.
        /// </summary>
        private void ShowReturnMessages(string Title, int Result, ReturnInformationCollection Messages)
        {
            List<string> lines = new List<string>();
            foreach (ReturnInformation info in Messages)
            {
                // Each line reads "Request: Code Message", with the code and its space left out
                // when the code is empty.
                lines.Add(info.Request + ": " + (string.IsNullOrEmpty(info.ReturnCode) ? "" : info.ReturnCode + " ") + info.ReturnMessage);
            }
            // Only 0 is titled Accepted; any other result is titled Failed with an error icon.
            MessageBox.Show(lines.Count > 0 ? string.Join(Environment.NewLine, lines) : "No messages were returned.",
                Title + (Result == 0 ? " - Accepted" : " - Failed"), MessageBoxButtons.OK, Result == 0 ? MessageBoxIcon.Information : MessageBoxIcon.Error);
        }

        /// <summary>
        /// The standard print dialog, preset with the printer and tray chosen last, chooses where
        /// the notice goes; the choice is kept in PrintOpt for the next print and the automatic one.
        /// </summary>
        private void mnuPrintPS3607P_Click(object sender, EventArgs e)
        {
            SegmentData segment = this.SelectedSegment();
            if (segment == null) return;
            try
            {
                Settings.PrintOptions printOpt = this._settings.Local.PrintOpt;
                using (PrintDialog dialog = new PrintDialog { UseEXDialog = true })
                {
                    // The saved printer is preset only when one was stored; otherwise the dialog
                    // opens on its own default.
                    if (!string.IsNullOrEmpty(printOpt.PrinterName)) dialog.PrinterSettings.PrinterName = printOpt.PrinterName;
                    // Trays are matched on trimmed names. If several match, the last one wins; if
                    // none match, the printer's default tray stays.
                    foreach (PaperSource source in dialog.PrinterSettings.PaperSources)
                    {
                        if (source.SourceName.Trim() == printOpt.PrinterTray) dialog.PrinterSettings.DefaultPageSettings.PaperSource = source;
                    }
                    // Cancelling the dialog prints nothing and keeps the earlier choice.
                    if (dialog.ShowDialog(this) != DialogResult.OK) return;
                    printOpt.PrinterName = dialog.PrinterSettings.PrinterName;
                    // Stored trimmed, matching the comparison used to preset the tray.
                    printOpt.PrinterTray = dialog.PrinterSettings.DefaultPageSettings.PaperSource.SourceName.Trim();
                }
                this.PrintPS3607P(segment);
            }
            catch (Exception ex)
            {
                this.ShowError(ex, "frmMain.mnuPrintPS3607P_Click");
            }
        }

        /// <summary>
        /// Prints the notice to PrintOpt's printer and tray; no printer name means the default printer.
        /// </summary>
        private void PrintPS3607P(SegmentData Segment)
        {
            Settings.PrintOptions printOpt = this._settings.Local.PrintOpt;
            // A new PrinterSettings carries the system's default printer name.
            string printerName = string.IsNullOrEmpty(printOpt.PrinterName) ? new PrinterSettings().PrinterName : printOpt.PrinterName;
            // Constructing PS3607P is the whole print step; the object is not kept.
            new PS3607P(Segment, printerName, printOpt.PrinterTray, this._settings.Local.UseVeracoreJobNumber);
        }

        /// <summary>
        /// Once a segment's postage statement is accepted, prints its notice when set to: the batch
        /// is reloaded first for the statement ID eDocs gave. A failed print is shown and the tasks go on.
        /// </summary>
        private void AutoPrintPS3607P(int SegmentID)
        {
            // Prints only when the notice is enabled and printing after submission is checked.
            if (!this._settings.Local.EnablePS3607P || !this._settings.Local.PrintOpt.AutoPrintAfterSubmission) return;
            try
            {
                BatchData batch = this._mailingGroup.ParentBatch;
                // Reloading also refreshes the tree and the combo before the segment is looked up
                // again.
                this.RefreshBatch(batch);
                this.PrintPS3607P(batch.Segments.FindBySegmentID(SegmentID));
            }
            catch (Exception ex)
            {
                // Shown but not rethrown, so RunTasks carries on with the next task.
                this.ShowError(ex, "frmMain.AutoPrintPS3607P");
            }
        }

        private void mnuAutoPrintPS3607P_Click(object sender, EventArgs e)
        {
            // With CheckOnClick, Checked has already flipped when Click fires, so the new state is
            // what gets stored.
            this._settings.Local.PrintOpt.AutoPrintAfterSubmission = this.mnuAutoPrintPS3607P.Checked;
        }

        private void mnuSetup_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmSetup frm = new frmSetup())
                {
                    // A cancelled Setup returns without reloading anything.
                    if (frm.ShowDialog(this) != DialogResult.OK) return;
                }
            }
            catch (Exception ex)
            {
                this.ShowError(ex, "frmMain.mnuSetup_Click");
                return;
            }
            // frmSetup saved through its own Settings object.
            this._settings = new Settings();
            // Reloads from the newly read master inputs path and print options.
            this.LoadBatches();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuCheckForUpdates_Click(object sender, EventArgs e)
        {
            // The installer name and hash are copied out before the check dialog is disposed, and
            // the download starts only on Yes.
            string installerFilename, installerMD5;
            using (frmCheckVersion frm = new frmCheckVersion())
            {
                if (frm.ShowDialog(this) != DialogResult.Yes) return;
                installerFilename = frm.InstallerFilename;
                installerMD5 = frm.InstallerMD5;
            }
            using (frmDownloader frm = new frmDownloader())
            {
                frm.InstallerFilename = installerFilename;
                frm.InstallerMD5 = installerMD5;
                frm.ShowDialog(this);
            }
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            using (frmAbout frm = new frmAbout())
            {
                frm.ShowDialog(this);
            }
        }

        private void ShowError(Exception ex, string Location)
        {
            // The location names the calling method in the log; the user sees only the message.
            Log.LogError(ex.Message, Location);
            MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // WINDOWS FORM DESIGNER CODE
        #region windows-form-designer-code
        private void InitializeComponent()
        {
            this.mnuMain = new MenuStrip();
            this.mnuFile = new ToolStripMenuItem();
            this.mnuSetup = new ToolStripMenuItem();
            this.mnuExit = new ToolStripMenuItem();
            this.mnuTools = new ToolStripMenuItem();
            this.mnuCancelSegment = new ToolStripMenuItem();
            this.mnuCancelPostageStatementOther = new ToolStripMenuItem();
            this.mnuCloseMailingGroupOther = new ToolStripMenuItem();
            this.mnuPrintPS3607P = new ToolStripMenuItem();
            this.mnuAutoPrintPS3607P = new ToolStripMenuItem();
            this.mnuHelp = new ToolStripMenuItem();
            this.mnuCheckForUpdates = new ToolStripMenuItem();
            this.mnuAbout = new ToolStripMenuItem();
            this.tvBatches = new DoubleClickTreeView();
            this.cboSegments = new PartialMailingComboBox();
            this.pnlTopListBorder = new Panel();
            this.taskList = new ctlTaskList();
            this.pbProgress = new ProgressBar();
            this.lblStatus = new Label();
            this.btnProcess = new Button();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new ToolStripItem[] { this.mnuFile, this.mnuTools, this.mnuHelp });
            this.mnuMain.Location = new Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new Size(1094, 24);
            this.mnuMain.TabIndex = 0;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new ToolStripItem[] { this.mnuSetup, new ToolStripSeparator(), this.mnuExit });
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "&File";
            this.mnuSetup.Name = "mnuSetup";
            this.mnuSetup.Text = "&Setup...";
            this.mnuSetup.Click += new EventHandler(this.mnuSetup_Click);
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new EventHandler(this.mnuExit_Click);
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new ToolStripItem[] { this.mnuCancelSegment, this.mnuCancelPostageStatementOther, this.mnuCloseMailingGroupOther, this.mnuPrintPS3607P, this.mnuAutoPrintPS3607P });
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Text = "&Tools";
            this.mnuCancelSegment.Name = "mnuCancelSegment";
            this.mnuCancelSegment.Text = "&Cancel Segment...";
            this.mnuCancelSegment.Click += new EventHandler(this.mnuCancelSegment_Click);
            this.mnuCancelPostageStatementOther.Name = "mnuCancelPostageStatementOther";
            this.mnuCancelPostageStatementOther.Text = "Cancel &Postage Statement (Other)...";
            this.mnuCancelPostageStatementOther.Click += new EventHandler(this.mnuCancelPostageStatementOther_Click);
            this.mnuCloseMailingGroupOther.Name = "mnuCloseMailingGroupOther";
            this.mnuCloseMailingGroupOther.Text = "C&lose Mailing Group (Other)...";
            this.mnuCloseMailingGroupOther.Click += new EventHandler(this.mnuCloseMailingGroupOther_Click);
            this.mnuPrintPS3607P.Name = "mnuPrintPS3607P";
            this.mnuPrintPS3607P.Text = "P&rint PS 3607P";
            this.mnuPrintPS3607P.Click += new EventHandler(this.mnuPrintPS3607P_Click);
            this.mnuAutoPrintPS3607P.CheckOnClick = true;
            this.mnuAutoPrintPS3607P.Name = "mnuAutoPrintPS3607P";
            this.mnuAutoPrintPS3607P.Text = "Print PS 3607P &After Submission";
            this.mnuAutoPrintPS3607P.Click += new EventHandler(this.mnuAutoPrintPS3607P_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new ToolStripItem[] { this.mnuCheckForUpdates, this.mnuAbout });
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Text = "&Help";
            this.mnuCheckForUpdates.Name = "mnuCheckForUpdates";
            this.mnuCheckForUpdates.Text = "Check for &Updates...";
            this.mnuCheckForUpdates.Click += new EventHandler(this.mnuCheckForUpdates_Click);
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Text = "&About...";
            this.mnuAbout.Click += new EventHandler(this.mnuAbout_Click);
            // 
            // tvBatches
            // 
            this.tvBatches.HideSelection = false;
            this.tvBatches.Location = new Point(12, 36);
            this.tvBatches.Name = "tvBatches";
            this.tvBatches.ShowNodeToolTips = true;
            this.tvBatches.Size = new Size(260, 282);
            this.tvBatches.TabIndex = 1;
            this.tvBatches.AfterSelect += new TreeViewEventHandler(this.tvBatches_AfterSelect);
            // 
            // cboSegments
            // 
            this.cboSegments.Location = new Point(282, 36);
            this.cboSegments.Name = "cboSegments";
            this.cboSegments.Size = new Size(400, 22);
            this.cboSegments.TabIndex = 2;
            // 
            // pnlTopListBorder
            // 
            this.pnlTopListBorder.BackColor = SystemColors.ControlDark;
            this.pnlTopListBorder.Location = new Point(282, 67);
            this.pnlTopListBorder.Name = "pnlTopListBorder";
            this.pnlTopListBorder.Size = new Size(800, 1);
            this.pnlTopListBorder.Visible = false;
            // 
            // taskList
            // 
            this.taskList.Location = new Point(282, 68);
            this.taskList.Name = "taskList";
            this.taskList.Size = new Size(800, 191);
            this.taskList.TabIndex = 3;
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new Point(282, 267);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new Size(400, 20);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoEllipsis = true;
            this.lblStatus.Location = new Point(282, 295);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(700, 23);
            // 
            // btnProcess
            // 
            this.btnProcess.Location = new Point(992, 267);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new Size(90, 28);
            this.btnProcess.TabIndex = 4;
            this.btnProcess.Text = "Process";
            this.btnProcess.Click += new EventHandler(this.btnProcess_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1094, 330);
            this.Controls.Add(this.tvBatches);
            this.Controls.Add(this.cboSegments);
            this.Controls.Add(this.pnlTopListBorder);
            this.Controls.Add(this.taskList);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.mnuMain);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.mnuMain;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Shown += new EventHandler(this.frmMain_Shown);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
	}
}
