/*
 * A scrolling WinForms list that shows one ctlTaskItem per Task, stacked vertically, and answers
 * queries over the Task objects kept in each item's Tag. Tasks passed to the constructor are held
 * until the control is placed on a frmMain, because adding an item wires its retry event to that
 * form's handler, and layout toggles a panel on the same form. AddTasks builds the items,
 * positions them through RearrangeTasks, then adds them to Controls, while the ClearTasks
 * overloads remove and dispose them. When RearrangeTasks finds no items it shows a clickable
 * prompt panel that presses the form's process button.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using OBLEREN;
using ObleRen.Properties;
using Task = OBLEREN.Task;

namespace ObleRen.Controls
{
    public class ctlTaskList : UserControl
    {
        #region Fields
        /// <summary>
        /// Gap in pixels between stacked items; it is added to the first item's height to give the
        /// step from one row to the next.
        /// </summary>
        private const int _verticalSpacing = 2;
        /// <summary>
        /// Top-left corner of the first item before the scroll offset is applied.
        /// </summary>
        private Point _startingPoint = new Point(7, 5);
        /// <summary>
        /// Items in display order; layout and every query walk this list, so its order decides
        /// which match FindLast returns.
        /// </summary>
        private System.Collections.Generic.List<ctlTaskItem> _tasks = new System.Collections.Generic.List<ctlTaskItem>();
        /// <summary>
        /// Tasks given to the constructor, held until a frmMain parent exists, and set back to null
        /// once they are handed to AddTasks.
        /// </summary>
        private Task[] _pendingTasks;
        #endregion

        #region (De)Constructors
        public ctlTaskList() { InitializeComponent(); }
        public ctlTaskList(Task[] Tasks) : this() { _pendingTasks = Tasks; }

        /// <summary>
        /// The pending field is cleared before AddTasks runs, so a later parent change cannot add
        /// the same tasks a second time.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (_pendingTasks != null && this.Parent is frmMain)
            {
                Task[] pending = _pendingTasks;
                _pendingTasks = null;
                AddTasks(pending);
            }
        }
        #endregion

        #region Properties
        public System.Collections.Generic.List<ctlTaskItem> Tasks
        {
            get { return _tasks; }
        }

        /// <summary>
        /// Builds a new list of the Task held in each item's Tag, in display order; a Tag that is
        /// not a Task makes the cast throw.
        /// </summary>
        private System.Collections.Generic.List<Task> TaskTag()
        {
            System.Collections.Generic.List<Task> listTask = new System.Collections.Generic.List<Task>();

            foreach (ctlTaskItem task in _tasks)
            {
                listTask.Add((Task)task.Tag);
            }

            return listTask;
        }

        public Task GetLastTaskforSegement(string JalvinoMailingID, int SegementID)
        {
            // UpdateBilling and UpdateBillingCancel tasks are excluded, so the result is the latest processing
            // task for the segment, or null when there is none.
            return TaskTag().FindLast(x => x.JalviNoMailingID == JalvinoMailingID && x.SegmentID == SegementID && (
                                           x.MessageType != OBLEREN.Common.eDocs.Enums.TaskMessageType.UpdateBilling && x.MessageType != OBLEREN.Common.eDocs.Enums.TaskMessageType.UpdateBillingCancel));
        }

        /// <summary>
        /// Used to disable and enable the Proccess Panel.  This is so that no one can proccess more then one source first, they have to wait for the current source to finish.
        /// </summary>
        public void EnableProcessPanel(bool Value) { pnlNoItemsMessage.Enabled = Value; }
        #endregion

        #region Methods
        /// <summary>
        /// With ReplaceExisting, every current item is removed and disposed first; otherwise the
        /// new items are appended after the existing ones.
        /// </summary>
        public void AddTasks(Task[] Tasks, bool ReplaceExisting = false)
        {
            if (ReplaceExisting) ClearTasks();

            var controlsToAdd = new System.Collections.Generic.List<ctlTaskItem>();
            ctlTaskItem item;
            foreach (Task task in Tasks)
            {
                item = new ctlTaskItem(task);
                // Parent is cast to frmMain, so the list must already sit on a frmMain before any
                // task is added; the constructor that takes tasks defers this until a parent is
                // set.
                item.DoRetry += new ctlTaskItem.DoRetryTask(((frmMain)this.Parent).DoRetryHandler);
                _tasks.Add(item);
                controlsToAdd.Add(item);
            }
            // Repositions every item, old and new, so the appended items continue the same column.
            RearrangeTasks();

            foreach (ctlTaskItem ctl in controlsToAdd) Controls.Add(ctl); //must do this after rearranging or they will not be positioned correctly.
        }

        public void ClearTasks()
        {
            ctlTaskItem item;
            // Walks backward so removing an entry does not shift the indexes still to be visited.
            for (var ix = _tasks.Count - 1; ix >= 0; ix--)
            {
                item = _tasks[ix];
                Controls.Remove(item);
                _tasks.Remove(item);
                // Removed items are disposed, so references taken from Tasks before clearing must
                // not be used afterwards.
                item.Dispose();
                item = null;
            }
        }

        /// <summary>
        /// Clears tasks, matching on MailingID and SegmentID
        /// </summary>
        public void ClearTasks(string JalviNoMailingID, int SegmentId)
        {
            ctlTaskItem item;
            for (int ix = _tasks.Count - 1; ix >= 0; ix--)
            {
                item = _tasks[ix];
                // An item is removed only when both its mailing ID and its segment ID equal the
                // arguments.
                if (((Task)item.Tag).JalviNoMailingID == JalviNoMailingID && ((Task)item.Tag).SegmentID == SegmentId)
                {
                    Controls.Remove(item);
                    _tasks.Remove(item);
                    item.Dispose();
                    item = null;
                }
            }
        }
        public bool HasAcceptedPostageStatementCancel()
        {
            // True as soon as any task is a PostageStatementCancel with Accepted status, no matter which mailing
            // or segment it belongs to.
            return TaskTag().Exists(y => y.MessageType == OBLEREN.Common.eDocs.Enums.TaskMessageType.PostageStatementCancel && y.TaskStatus == OBLEREN.Common.eDocs.Enums.TaskStatus.Accepted);
        }

        public string BillingInfo()
        {
            string billingInfo = "";
            // Only accepted billing tasks count; each message ends with a newline, and an empty
            // string means there are none.
            foreach (Task tsk in TaskTag().FindAll(task => (task.MessageType == OBLEREN.Common.eDocs.Enums.TaskMessageType.UpdateBilling || task.MessageType == OBLEREN.Common.eDocs.Enums.TaskMessageType.UpdateBillingCancel) && task.TaskStatus == OBLEREN.Common.eDocs.Enums.TaskStatus.Accepted))
            {
                billingInfo = billingInfo + tsk.MessageContent + Environment.NewLine;
            }

            return billingInfo;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Needs Parent to be a frmMain. Each row uses the first item's height, so with a 40-pixel
        /// item the rows start at y = 5, 47, 89. AddTasks adds AutoScrollPosition, which is zero or
        /// negative when scrolled, so the positions land correctly inside the scrolled content.
        /// </summary>
        private void RearrangeTasks()
        {
            ((frmMain)Parent).pnlTopListBorder.Visible = _tasks.Count > 4;
            if (_tasks.Count > 0)
            {
                pnlNoItemsMessage.Visible = false;
                int itemHeight = _tasks[0].Height + _verticalSpacing;
                int x = _startingPoint.X + AutoScrollPosition.X;
                int y = _startingPoint.Y + AutoScrollPosition.Y;
                foreach (ctlTaskItem item in _tasks)
                {
                    // When there are more than four items every item narrows to 765 pixels instead
                    // of 781, the same threshold that shows the form's top border panel.
                    item.Size = new Size(_tasks.Count > 4 ? 765 : 781, item.Size.Height);
                    item.Location = new Point(x, y);
                    y += itemHeight;
                }
            }
            else
            {
                pnlNoItemsMessage.Visible = true;
            }
        }

        /// <summary>
        /// The panel, its arrow picture and its label all use this handler, so a click anywhere on
        /// the prompt starts processing.
        /// </summary>
        private void pnlNoItemsMessage_Click(object sender, EventArgs e) { ((frmMain)Parent).btnProcess.PerformClick(); }

        /// <summary>
        /// Passes the mouse-move arguments unchanged to OnMouseWheel, so the wheel handling
        /// receives them.
        /// </summary>
        internal void ctlTaskList_MouseMove(object sender, MouseEventArgs e) { OnMouseWheel(e); }

        #endregion

        #region IDisposable required

        /// <summary>
        /// Items still in _tasks are disposed here along with the designer components, only on an
        /// explicit dispose and only when components is not null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                foreach (ctlTaskItem item in _tasks)
                {
                    item.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlNoItemsMessage = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblNoItems = new System.Windows.Forms.Label();
            this.pnlNoItemsMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlNoItemsMessage
            // 
            this.pnlNoItemsMessage.Controls.Add(this.pictureBox1);
            this.pnlNoItemsMessage.Controls.Add(this.lblNoItems);
            this.pnlNoItemsMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlNoItemsMessage.Location = new System.Drawing.Point(3, 8);
            this.pnlNoItemsMessage.Name = "pnlNoItemsMessage";
            this.pnlNoItemsMessage.Size = new System.Drawing.Size(159, 30);
            this.pnlNoItemsMessage.TabIndex = 0;
            this.pnlNoItemsMessage.Visible = false;
            this.pnlNoItemsMessage.Click += new System.EventHandler(this.pnlNoItemsMessage_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ObleRen.Properties.Resources.arrow_right;
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pnlNoItemsMessage_Click);
            // 
            // lblNoItems
            // 
            this.lblNoItems.AutoSize = true;
            this.lblNoItems.Location = new System.Drawing.Point(31, 10);
            this.lblNoItems.Name = "lblNoItems";
            this.lblNoItems.Size = new System.Drawing.Size(125, 13);
            this.lblNoItems.TabIndex = 0;
            this.lblNoItems.Text = "Click \"Process\" to begin.";
            this.lblNoItems.Click += new System.EventHandler(this.pnlNoItemsMessage_Click);
            // 
            // ctlTaskList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlNoItemsMessage);
            this.DoubleBuffered = true;
            this.Name = "ctlTaskList";
            this.Size = new System.Drawing.Size(770, 191);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ctlTaskList_MouseMove);
            this.pnlNoItemsMessage.ResumeLayout(false);
            this.pnlNoItemsMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pnlNoItemsMessage;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblNoItems;
    }
}
