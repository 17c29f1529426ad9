/*
 * Splash screen that runs startup database maintenance on a BackgroundWorker while showing the
 * build version, then stays up for at least _showSplashSeconds in total before closing with
 * DialogResult.OK. The Shown handler records the start time and starts the worker; DoWork ensures
 * the tables, tidies the task data and removes old log files; RunWorkerCompleted reports any error
 * and arms the timer for whatever part of the minimum display time is left; the timer's single
 * tick closes the form. _maintenanceStartedTime is the state shared between Shown and
 * RunWorkerCompleted.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Data.OleDb;
using System.IO;

using OBLEREN;
using OBLEREN.Data;
using OBLEREN.Common.eDocs.Classes;

namespace ObleRen
{
    public partial class frmSplash : Form
    {
        #region Form Events
        /// <summary>
        /// Form contructor
        /// </summary>
        public frmSplash()
        {
            InitializeComponent();
        }


        private void frmSplash_Shown(object sender, EventArgs e)
        {
            try
            {
                Version myVersion = Assembly.GetExecutingAssembly().GetName().Version;
                lblVersion.Text = "Version " + myVersion.Major.ToString() + "." + myVersion.Minor.ToString() + "." + myVersion.Build.ToString() + "." + myVersion.Revision.ToString();
                // Lets the new label text paint before the work starts, since Shown runs on the UI
                // thread.
                Application.DoEvents();

                Log.LogInformation(lblVersion.Text, "frmSplash_Shown");

                // Must be set before the worker starts; RunWorkerCompleted subtracts it to find
                // how much of the minimum display time is left.
                _maintenanceStartedTime = DateTime.Now;
                Log.LogVerbose("Maintenance started", "frmSplash_Shown");
                bgwMaintenance.RunWorkerAsync();
            }
            catch (Exception frmSplashEx)
            {
                Log.LogError(frmSplashEx.Message, "frmSplashScreen_Shown");
                MessageBox.Show(frmSplashEx.Message, "FendaVia eDocs",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // On this path the worker never starts and the timer is never armed, so Abort is
                // the only result set here.
                this.DialogResult = DialogResult.Abort;
            }
        }
        #endregion

        private void tmrSplash_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick fires only once.
            tmrSplash.Stop();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bgwMaintenance_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread and touches no controls; any exception is rethrown wrapped
            // and arrives in RunWorkerCompleted as e.Error.
            try
            {
                Settings s = new Settings();

                string imDataPath = s.IMDataPath;

                // The program's own IMData tables must exist before any task is read or saved;
                // CheckTables opens its own connection, so it runs before this one is opened.
                if (!s.CheckTables())
                    throw new Exception("Unable to create the program's tables in " + imDataPath + ".");

                using (OleDbConnection conn = DBUtilities.ConnectIMData_AccessDB(imDataPath, "<db-password>"))
                {
                    DBUtilities.OpenConnection(conn);
                    DBUtilities.CheckTableKeys(conn);
                    
                    // Each maintenance step is timed with DateTime.Now and logged in whole
                    // milliseconds, so 152.7 ms is logged as 152.
                    DateTime start = DateTime.Now;
                    Maintenance.ClearXMLFromCompletedTasks(conn);
                    DateTime end = DateTime.Now;
                    TimeSpan diff = end.Subtract(start);
                    Log.LogVerbose("ClearXMLFromCompletedTasks Query Time:\t" + (long)diff.TotalMilliseconds, "PERFORMANCE");

                    start = DateTime.Now;
                    Maintenance.ClearOldUncompletedTasks(conn);
                    end = DateTime.Now;
                    diff = end.Subtract(start);
                    Log.LogVerbose("ClearOldUncompletedTasks Query Time:\t" + (long)diff.TotalMilliseconds, "PERFORMANCE");

                    conn.Close();
                }
                Log.LogVerbose("Maintenance Completed", "frmSplash.bgwMaintenance_DoWork");

                //Delete the log files of the month three months ago in the CommonApplicationData\ObleRen folder
                string filePath = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + System.IO.Path.DirectorySeparatorChar + "ObleRen" + System.IO.Path.DirectorySeparatorChar;
                // Matches only the single month three months before the current one; logs from
                // earlier months are not matched by this mask.
                string fileMask = "eDocsLog_" + DateTime.Now.AddMonths(-3).ToString("yyyy_MM") + "*.txt";
                // GetFiles throws if the folder is missing, which lands in the outer catch and is
                // reported as a maintenance error.
                foreach (string file in Directory.GetFiles(filePath, fileMask))
                {
                    try
                    {
                        // A file that cannot be deleted is logged and skipped, so the remaining
                        // files are still tried.
                        File.Delete(file);
                    }
                    catch (Exception logFileException)
                    {
                        Log.LogError("Unable to delete log file :" + file + " " + logFileException.Message, "frmSplash.bgwMaintenance_DoWork");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.LogError("Maintenance Error: " + ex.Message, "frmSplash.bgwMaintenance_DoWork");
                throw new Exception("Error performing database maintenance." + Environment.NewLine + ex.Message, ex);
            }
        }

        private void bgwMaintenance_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            TimeSpan timeSpentMaintaining = DateTime.Now - _maintenanceStartedTime;
            // With the 3 second minimum, maintenance taking 1200 ms leaves 3000 - 1200 = 1800 ms;
            // taking 4500 ms gives -1500, which is clamped to 0.
            double remainingMilliseconds = _showSplashSeconds * 1000 - timeSpentMaintaining.TotalMilliseconds;
            int showSplashMilliseconds = remainingMilliseconds > 0 ? (int)remainingMilliseconds : 0;
            
            Log.LogVerbose("Maintence Completed", "frmSplash:bgwMaintenance_RunWorkerCompleted");
            if (e.Error != null)
            {
                Log.LogError("Error during database maintenance: " + e.Error.Message, "frmSplash.bgwMaintenance_RunWorkerCompleted");
                // The error is reported, but the splash still arms the timer and closes with OK
                // afterwards.
                MessageBox.Show("Error during database maintenance: " + e.Error.Message, "eDocs-SPLASH");
            }

            // Timer.Interval must be at least 1, so a minimum time already used up becomes a 1 ms
            // wait instead of 0.
            tmrSplash.Interval = showSplashMilliseconds > 0 ? showSplashMilliseconds : 1;
            tmrSplash.Start();
        }
    }
}
