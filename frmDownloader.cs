/*
 * Downloads an update installer into the Internet cache folder, verifies its MD5 hash and offers
 * to run it. Loading the form starts a BackgroundWorker that calls Downloader.RetreiveFileFromWeb;
 * its progress events store byte counts in fields. A UI timer reads those fields to draw the bar,
 * and at 100 it hashes the file, then either finishes or deletes the file and closes. One button's
 * meaning follows _state. InstallerFilename and InstallerMD5 must be set before the form loads.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

using OBLEREN;
using static OBLEREN.Settings;

namespace ObleRen
{
    public class frmDownloader :Form
    {
        /// <summary>
        /// The installer filename is appended to this, so "setup.exe" is requested from the server
        /// URL plus "/edocs/setup.exe".
        /// </summary>
        private string _updateFolderURL = UpdateURL.UpdateServerURL + "/edocs/";
        /// <summary>
        /// The installer is saved to this folder, then hashed, deleted or started from it under
        /// InstallerFilename.
        /// </summary>
        private string _downloadFolder = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
        /// <summary>
        /// Starts as Retreiving, the enum's first value, even before StartDownload runs.
        /// </summary>
        private DownloadState _state;
        private long _bytesReceived;
        private long _bytesReceivedTotal;
        /// <summary>
        /// Stays 0 until the first progress report, which makes UpdateProgress return early.
        /// </summary>
        private long _bytesToBeRecievedTotal;

        private IContainer components;
        private ProgressBar pbDownload;
        private Timer tmrProgressRefresh;
        private BackgroundWorker bgwDownloader;
        private Label lblCurrentTask;
        private Button btnAction;
        private Label lblByteProgress;

        public frmDownloader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// StartDownload throws if this is null or whitespace.
        /// </summary>
        public string InstallerFilename
        {
            get;
            set;
        }
        /// <summary>
        /// Compared ordinally with the uppercase, dash-free hex returned by GetMD5, so a lowercase
        /// value never matches.
        /// </summary>
        public string InstallerMD5
        {
            get;
            set;
        }

        /// <summary>
        /// Called from Load and from the Retry branch. The 50 ms interval replaces the 200 ms set
        /// in InitializeComponent.
        /// </summary>
        private void StartDownload()
        {
            if (String.IsNullOrWhiteSpace(this.InstallerFilename))
            {
                throw new Exception("The update server did not provide a valid installer filename.");
            }

            _state = DownloadState.Retreiving;
            btnAction.Text = "Cancel";
            lblCurrentTask.Text = "Retreiving the latest version of FendaVia eDocs.";
            lblByteProgress.Text = "Contacting server...";
            tmrProgressRefresh.Interval = 50;
            tmrProgressRefresh.Start();
            bgwDownloader.RunWorkerAsync(this);
        }
        /// <summary>
        /// The stop request reaches the Downloader only through the cancellationPending flag that
        /// DownloadProgressUpdatedHandler sets. Integer division shows sizes in whole KB, so 1536
        /// bytes displays as 1 KB.
        /// </summary>
        private void CancelDownload()
        {
            _state = DownloadState.Cancelled;
            btnAction.Text = "Retry";
            tmrProgressRefresh.Stop();
            lblCurrentTask.Text = "The download has been cancelled.";
            lblByteProgress.Text = String.Format("Cancelled. [{0} KB  /  {1} KB]", _bytesReceivedTotal / 1024, _bytesToBeRecievedTotal / 1024);
            bgwDownloader.CancelAsync();
        }
        /// <summary>
        /// Stopping the timer keeps the hash check from running again.
        /// </summary>
        private void FinishDownload()
        {
            _state = DownloadState.Finished;
            tmrProgressRefresh.Stop();
            btnAction.Text = "Install";
            lblCurrentTask.Text = "The update has been retreived successfully.";
            lblByteProgress.Text = String.Format("Download complete. [{0} KB]", _bytesToBeRecievedTotal / 1024);
        }

        /// <summary>
        /// Runs on each timer tick. The percentage is received bytes over total bytes times 100,
        /// rounded: 51200 of 102400 bytes gives 50 and the text "Downloading: [50 KB  /  100 KB]".
        /// </summary>
        private void UpdateProgress()
        {
            if(_bytesToBeRecievedTotal <= 0)
            {
                return;
            }

            this.pbDownload.Value = (int)Math.Round((double)_bytesReceivedTotal / (double)_bytesToBeRecievedTotal * 100d);
            // Stepping the value down and back up leaves it unchanged. The check keeps the
            // decrement from going below the bar's minimum of 0, which would throw.
            if (this.pbDownload.Value > 0)
            {
                this.pbDownload.Value--;
                this.pbDownload.Value++;
            }

            lblByteProgress.Text = String.Format("Downloading: [{0} KB  /  {1} KB]", _bytesReceivedTotal / 1024, _bytesToBeRecievedTotal / 1024);
            if (pbDownload.Value == 100)
            {
                string installerMD5 = string.Empty;
                try
                {
                    installerMD5 = GetMD5(Path.Combine(_downloadFolder, this.InstallerFilename));
                }
                catch (IOException)
                {
                    // It's possible that because the MD5 procedure is so quick at times that Windows has not yet
                    // closed the filehandle and we fail to open it, giving the impression to the use that we're 
                    // neglecting to download/retreive it, so give it a few retries to do it's thing.
                    lblCurrentTask.Text = "Checking integrity of downloaded installer...";
                    Application.DoEvents();
                    bool success = false;
                    // If all ten one-second retries throw IOException, the exception below ends
                    // the check, after the UI thread has been blocked for about ten seconds.
                    for (int retries = 0; retries < 10; retries++)
                    {
                        try
                        {
                            System.Threading.Thread.Sleep(1000);
                            installerMD5 = GetMD5(Path.Combine(_downloadFolder, this.InstallerFilename));
                            success = true;
                            break;
                        }
                        catch (IOException)
                        {
                            success = false;
                        }
                    }
                    if (!success)
                    {
                        throw new Exception("Unable to check integrity of downloaded installer file because another system process is using it.");
                    }
                }

                if (this.InstallerMD5 != installerMD5)
                {
                    // The timer is stopped before the message box appears, so no tick repeats this
                    // check while the box is open.
                    tmrProgressRefresh.Stop();
                    MessageBox.Show
                    (
                        "The downloaded updater appears to have been corrupted or modified from the original on the update server." + Environment.NewLine +
                        Environment.NewLine +
                        "Please contact your network administrator to ensure executable files may be downloaded from " + UpdateURL.UpdateServerURL + ".",
                        "Error Downloading Update",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                    File.Delete(Path.Combine(_downloadFolder, this.InstallerFilename));
                    Close();
                    return;
                }

                FinishDownload();
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Returns 32 uppercase hex digits. Opening with FileMode.Open alone requests read-write
        /// access, so it throws IOException while another handle has the file open for writing, and
        /// also when the file is missing.
        /// </summary>
        private string GetMD5(string filename)
        {
            using (var md5 = new MD5CryptoServiceProvider())
            {
                using (var stream = new FileStream(filename, FileMode.Open))
                {
                    return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "");
                }
            }
        }
        #region Events

        /// <summary>
        /// Retry does nothing while the cancelled worker is still busy. Install asks for
        /// confirmation, starts the downloaded file and exits the application.
        /// </summary>
        private void btnAction_Click(object sender, EventArgs e)
        {
            switch (_state)
            {
                case DownloadState.Retreiving:
                    CancelDownload();
                    break;
                case DownloadState.Finished:
                    if (MessageBox.Show("Close " + frmAbout.GetProductName() + " and run the update installer?", "Update " + frmAbout.GetProductName(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Process.Start(Path.Combine(_downloadFolder, this.InstallerFilename));
                        Application.Exit();
                    }
                    break;
                case DownloadState.Cancelled:
                    if (!bgwDownloader.IsBusy)
                    {
                        StartDownload();
                    }
                    break;
                default:
                    throw new Exception("Unknown Downloader state \"" + _state.ToString() + "\".");
            }
        }
        private void frmDownloader_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing during a download asks the worker to stop; in any other state the worker is
            // left as it is.
            if (_state == DownloadState.Retreiving)
            {
                CancelDownload();
            }
        }
        /// <summary>
        /// Called by the Downloader while DoWork runs. It only stores the counts and passes
        /// CancellationPending back through the ref flag, leaving all drawing to the timer.
        /// </summary>
        private void DownloadProgressUpdatedHandler(long bytesReceived, long bytesReceivedTotal, long bytesToBeReceivedTotal, ref bool cancellationPending)
        {
            _bytesReceived = bytesReceived;
            _bytesReceivedTotal = bytesReceivedTotal;
            _bytesToBeRecievedTotal = bytesToBeReceivedTotal;
            cancellationPending = bgwDownloader.CancellationPending;
        }

        private void tmrProgressRefresh_Tick(object sender, EventArgs e)
        {
            UpdateProgress();
        }

        private void frmDownloader_Load(object sender, EventArgs e)
        {
            StartDownload();
        }

        /// <summary>
        /// Exceptions are stored in e.Result instead of escaping, because
        /// RunWorkerCompletedEventArgs.Result throws when the worker ended with an error.
        /// </summary>
        private void bgwDownloader_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Downloader downloader = new Downloader();
                downloader.DownloadProgressChanged += new Downloader.DownloadProgressChangedEventHandler(DownloadProgressUpdatedHandler);
                
                downloader.RetreiveFileFromWeb(_updateFolderURL + this.InstallerFilename, Path.Combine(_downloadFolder, this.InstallerFilename));
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }

        }
        /// <summary>
        /// Only failures are handled here; a successful download is detected by UpdateProgress.
        /// </summary>
        private void bgwDownloader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result is Exception)
            {
                MessageBox.Show(((Exception)e.Result).Message, "Download Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        private void lblCurrentTask_Click(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// The container owns the refresh timer, so disposing it releases the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            this.pbDownload = new ProgressBar();
            this.tmrProgressRefresh = new Timer(this.components);
            this.bgwDownloader = new BackgroundWorker();
            this.lblCurrentTask = new Label();
            this.btnAction = new Button();
            this.lblByteProgress = new Label();
            this.SuspendLayout();
            // 
            // pbDownload
            // 
            this.pbDownload.Location = new Point(12, 63);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new Size(397, 17);
            this.pbDownload.TabIndex = 1;
            // 
            // tmrProgressRefresh
            // 
            this.tmrProgressRefresh.Interval = 200;
            this.tmrProgressRefresh.Tick += new EventHandler(this.tmrProgressRefresh_Tick);
            // 
            // bgwDownloader
            // 
            this.bgwDownloader.WorkerSupportsCancellation = true;
            this.bgwDownloader.DoWork += new DoWorkEventHandler(this.bgwDownloader_DoWork);
            this.bgwDownloader.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwDownloader_RunWorkerCompleted);
            // 
            // lblCurrentTask
            // 
            this.lblCurrentTask.AutoSize = true;
            this.lblCurrentTask.Location = new Point(9, 17);
            this.lblCurrentTask.Name = "lblCurrentTask";
            this.lblCurrentTask.Size = new Size(231, 13);
            this.lblCurrentTask.TabIndex = 2;
            this.lblCurrentTask.Text = "Retreiving the latest version of FendaVia eDocs.";
            this.lblCurrentTask.Click += new EventHandler(this.lblCurrentTask_Click);
            // 
            // btnAction
            // 
            this.btnAction.Location = new Point(334, 12);
            this.btnAction.Name = "btnAction";
            this.btnAction.Size = new Size(75, 23);
            this.btnAction.TabIndex = 3;
            this.btnAction.Text = "Cancel";
            this.btnAction.UseVisualStyleBackColor = true;
            this.btnAction.Click += new EventHandler(this.btnAction_Click);
            // 
            // lblByteProgress
            // 
            this.lblByteProgress.AutoSize = true;
            this.lblByteProgress.Location = new Point(9, 41);
            this.lblByteProgress.Name = "lblByteProgress";
            this.lblByteProgress.Size = new Size(99, 13);
            this.lblByteProgress.TabIndex = 4;
            this.lblByteProgress.Text = "Contacting server...";
            // 
            // frmDownloader
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(421, 92);
            this.Controls.Add(this.lblByteProgress);
            this.Controls.Add(this.btnAction);
            this.Controls.Add(this.lblCurrentTask);
            this.Controls.Add(this.pbDownload);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDownloader";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Download Update";
            this.FormClosing += new FormClosingEventHandler(this.frmDownloader_FormClosing);
            this.Load += new EventHandler(this.frmDownloader_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Progress Definitions

        /// <summary>
        /// btnAction_Click throws for any value outside these three.
        /// </summary>
        enum DownloadState
        {
            Retreiving,
            Finished,
            Cancelled
        }
        #endregion
    }
}
