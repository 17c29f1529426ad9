/*
 * Checks a server for a newer release and shows one of three stacked panels with the outcome.
 * Loading the form shows the checking panel and starts a background worker that downloads a
 * one-line version file. On completion the UI thread parses that line in CheckVersion, compares it
 * segment by segment with the running assembly's version, and switches panels. An Update click
 * returns DialogResult.Yes, after which the caller can read the installer name and optional MD5
 * taken from the server line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static OBLEREN.Settings;

namespace ObleRen
{
    public partial class frmCheckVersion : Form
    {
        /// <summary>
        /// Selects which of the three designer panels ShowPanel brings forward.
        /// </summary>
        enum DisplayPanel
        {
            Checking = 0,
            UpToDate,
            NewVersionAvailable
        }

        private int _titleBarHeight = 40;

        /// <summary>
        /// Fixed path under the configured update server; the downloaded text must be a single line
        /// matching versionStringFormat.
        /// </summary>
        private string _versionFileURL = UpdateURL.UpdateServerURL + "/edocs/latest-version.txt";
        private string _installerFileName;

        private string _installerMD5;

        private Regex versionStringFormat = new Regex(@"^\d+\.\d+\.\d+\.\d+;\w+;[^\s]+$");

        public frmCheckVersion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only when the server reports a newer version, null otherwise; read by the caller
        /// after DialogResult.Yes.
        /// </summary>
        public string InstallerFilename
        {
            get
            {
                return _installerFileName;
            }
        }

        public string InstallerMD5
        {
            get
            {
                return _installerMD5;
            }
        }

        /// <summary>
        /// The designer lays the panels out stacked; the chosen one is moved to the origin and
        /// raised, and the form is resized to fit it exactly.
        /// </summary>
        private void ShowPanel(DisplayPanel panel)
        {
            Panel displayPanel;
            switch (panel)
            {
                case DisplayPanel.Checking:
                    displayPanel = pnlChecking;
                    break;
                case DisplayPanel.UpToDate:
                    displayPanel = pnlUpToDate;
                    break;
                case DisplayPanel.NewVersionAvailable:
                    displayPanel = pnlNewVersionAvailable;
                    break;
                default:
                    throw new Exception("Unknown panel \"" + panel.ToString() + "\".");
            }
            displayPanel.Location = new Point(0, 0);
            displayPanel.BringToFront();
            this.ClientSize = displayPanel.Size;
            // Centers the form over Owner, so the form must be shown with an owner. Example: an
            // owner at (100,100) sized 800x600 and a form of outer size 360x130 give (320,335).
            this.Location = new Point(this.Owner.Location.X + this.Owner.Size.Width / 2 - this.Size.Width / 2, this.Owner.Location.Y + this.Owner.Size.Height / 2 - this.Size.Height / 2);
        }

        /// <summary>
        /// Parses the trimmed server line and decides the status from the first version segment
        /// that differs; if every segment is equal the status ends as Current.
        /// </summary>
        private VersionDiff CheckVersion(string serverResponse)
        {
            serverResponse = serverResponse.Trim();

            // verify server response
            if (!versionStringFormat.IsMatch(serverResponse))
            {
                throw new Exception("Unrecognized version response \"" + serverResponse + "\".");
            }

            VersionDiff versionDiff = new VersionDiff();

            // first get the current software version
            Version currentVersion = Assembly.GetExecutingAssembly().GetName().Version;
            versionDiff.ClientSoftwareVersion[0] = currentVersion.Major;
            versionDiff.ClientSoftwareVersion[1] = currentVersion.Minor;
            versionDiff.ClientSoftwareVersion[2] = currentVersion.Build;
            versionDiff.ClientSoftwareVersion[3] = currentVersion.Revision;

            // then get the current Mail.XML version
            versionDiff.ClientMailXMLVersion = MailXMLVersions.CurrentMailXMLVersion.Version;

            // convert server version string into server software version and server Mail.XML version
            string[] serverResponseSegments = serverResponse.Split(new char[] { ';' });   // 0: server software, 1: server Mail.XML, 2: installer

            // Kept as text and only compared for equality when the label is built.
            versionDiff.ServerMailXMLVersion = serverResponseSegments[1];

            int versionSegment;

            // first convert server software version string into server software version array
            string[] serverSoftwareVersion = serverResponseSegments[0].Trim().Split(new char[] { '.' });
            if (serverSoftwareVersion.Length != 4)
            {
                throw new Exception("Error checking software version. Unknown server version format \"" + serverResponseSegments[0] + "\".");
            }
            // The regex already guarantees digit runs here, so a failed parse means a value too
            // large for int.
            for (int i = 0; i < 4; i++)
            {
                if (int.TryParse(serverSoftwareVersion[i], out versionSegment))
                {
                    versionDiff.ServerSoftwareVersion[i] = versionSegment;
                }
                else
                {
                    throw new Exception(string.Format("Error checking software version. Segment {0} of \"{1}\" in server software version is not a number.", i + 1, string.Join(".", serverSoftwareVersion)));
                }
            }

            // extract server installer name
            versionDiff.InstallerFileName = serverResponseSegments[2].Trim();

            // last, extract optional MD5 of server installer
            versionDiff.InstallerMD5 = (serverResponseSegments.Length == 4) ? serverResponseSegments[3] : null;

            // loop thru software version segments, major.minor.build.revision
            for (int i = 0; i < 4; i++)
            {
                switch (versionDiff.ClientSoftwareVersion[i].CompareTo(versionDiff.ServerSoftwareVersion[i]))
                {
                    case -1:
                        // client segment is older than server
                        versionDiff.Status = VersionStatus.Older;
                        return versionDiff;
                    case 0:
                        // client segment is current relative to server
                        versionDiff.Status = VersionStatus.Current;
                        break;
                    case 1:
                        // client segment is newer than server
                        versionDiff.Status = VersionStatus.Newer;
                        return versionDiff;
                };
            }
            return versionDiff;
        }

        private void CheckVersion_Load(object sender, EventArgs e)
        {
            ShowPanel(DisplayPanel.Checking);
            // Starts the download off the UI thread; the result comes back through
            // RunWorkerCompleted.
            bgwCheckVersion.RunWorkerAsync();
        }

        private void btnCheckingCancel_Click(object sender, EventArgs e)
        {
            // Cancellation is only noticed after DownloadString returns, so the form closes at
            // once while the request may still finish in the background.
            bgwCheckVersion.CancelAsync();
            Close();
        }

        private void btnUpToDateOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnNewVersionAvailableOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnNewVersionAvailableUpdate_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;   // indicate to the calling form that a software update is desired
            Close();
        }

        private void bgwCheckVersion_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                using (WebClient webclient = new WebClient())
                {
                    // Synchronous download on the worker thread; the string becomes e.Result for
                    // the completed handler.
                    e.Result = webclient.DownloadString(_versionFileURL);   // server response

                    if (bgwCheckVersion.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is reported only if the user has not cancelled; either way the run is
                // marked cancelled, so the completed handler just closes the form.
                if (!bgwCheckVersion.CancellationPending)
                {
                    MessageBox.Show(
                            "There was an error checking for updates." +
                            Environment.NewLine + Environment.NewLine +
                            ex.Message,
                            "Error Checking for Updates",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                }
                e.Cancel = true;
            }
        }

        private void bgwCheckVersion_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Must be checked first: reading e.Result of a cancelled run throws
            // InvalidOperationException.
            if (e.Cancelled)
            {
                Close();
            }
            else
            {
                try
                {
                    // Runs on the UI thread; parse errors from CheckVersion are caught below and
                    // close the form after the message.
                    VersionDiff versionDiff = CheckVersion((string)e.Result);
                    switch (versionDiff.Status)
                    {
                        case VersionStatus.Older:
                            lblNewVersionAvailableVersion.Text = string.Format("{0} (currently {1})", string.Join(".", versionDiff.ServerSoftwareVersion), string.Join(".", versionDiff.ClientSoftwareVersion));
                            // The client's Mail.XML version is appended only when it differs from
                            // the server's, e.g. "21 (currently 20)".
                            lblNewVersionAvailableMailXML.Text = versionDiff.ServerMailXMLVersion + ((versionDiff.ServerMailXMLVersion != versionDiff.ClientMailXMLVersion) ? string.Format(" (currently {0})", versionDiff.ClientMailXMLVersion) : "");
                            // Stored only in this branch, the only one whose panel offers the
                            // Update button.
                            _installerFileName = versionDiff.InstallerFileName;
                            _installerMD5 = versionDiff.InstallerMD5;
                            ShowPanel(DisplayPanel.NewVersionAvailable);
                            break;
                        case VersionStatus.Current:
                        // A client newer than the server is treated as up to date.
                        case VersionStatus.Newer:
                            ShowPanel(DisplayPanel.UpToDate);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                            "There was an error checking for updates." +
                            Environment.NewLine + Environment.NewLine +
                            ex.Message,
                            "Error Checking for Updates",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    Close();
                }
            }
        }

        /// <summary>
        /// Carries both sides of the comparison from CheckVersion to the completed handler; each
        /// array holds major, minor, build and revision.
        /// </summary>
        private class VersionDiff
        {
            public VersionStatus Status;
            public string ClientMailXMLVersion = "";
            public int[] ClientSoftwareVersion = new int[4];
            public string ServerMailXMLVersion = "";
            public int[] ServerSoftwareVersion = new int[4];
            public string InstallerFileName;
            public string InstallerMD5;
        }

        /// <summary>
        /// Describes the client relative to the server.
        /// </summary>
        private enum VersionStatus
        {
            Older = 0,
            Current = 1,
            Newer = 2
        }
    }
}
