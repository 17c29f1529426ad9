using System;
using System.Threading;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Principal;

namespace ObleRen
{
    /// <summary>
    /// @file     Program.cs
    /// @brief    Starts up OBLEREN and all related functions.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// A mutex to ensure single instance of this application.
        /// </summary>
        private static Mutex _AppMutex = null;
        private static bool _AppMutexOwned;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Define exception handling
            Application.ThreadException += new ThreadExceptionEventHandler(ApplicationDefaultException);

            // Read before the try so the title is available to the catch block's message.
            string sAppTitle = frmAbout.GetProductName();
            try
            {
				Log.LogAlways("Starting Application", "Program.Main");

                // Check for running instance.
                if (!CreateAppLock())
                {
                    // Thrown into the catch below, which logs it and shows it to the user; the
                    // finally still disposes the mutex.
                    throw new Exception(string.Format("Another instance of {0} is already running.", sAppTitle));
                }

                // Load Splash Screen
				Log.LogVerbose("Loading Splash Screen", "Program.Main");
                using (frmSplash frm = new frmSplash())
                {
                    // ShowDialog returns when the close button is
                    // clicked, not when the animation is ended.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
							Log.LogVerbose("Opening frmMain", "Program.Main");
                            // Blocks until the main window closes; any exception that escapes is
                            // wrapped with the title and rethrown to the outer catch.
                            Application.Run(new frmMain());
							Log.LogAlways("Program Closing", "Program.Main");
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(string.Format("{0} encountered an error.", sAppTitle) +
                                                Environment.NewLine + ex.Message, ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
				Log.LogError(sAppTitle + ": " + ex.Message, "Main().Catch");
                MessageBox.Show(ex.Message, sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Null when CreateAppLock threw before creating the mutex.
                if (_AppMutex != null)
                {
                    // If the thread has ownership, release it.
                    if (_AppMutexOwned)
                    {
                        // Only the owner may release; calling ReleaseMutex without ownership
                        // throws ApplicationException.
                        _AppMutex.ReleaseMutex();
                    }
                    _AppMutex.Dispose();
                }
            }
        }

        /// <summary>
        /// Exception handler for the application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void ApplicationDefaultException(object sender, ThreadExceptionEventArgs e)
        {
            string sAppTitle = frmAbout.GetProductName();
            MessageBox.Show(string.Format("{0} encountered an error.", sAppTitle) + Environment.NewLine + e.Exception.Message, sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            // Ends the message loop after any unhandled UI-thread exception, so the app does not
            // carry on in an unknown state.
            Application.Exit();
        }

        /// <summary>
        /// Creates a mutex lock to ensure single instance.
        /// </summary>
        /// <returns>TRUE if no existing instance, otherwise FALSE</returns>
        /// <remarks>This is edited from the internet.  Supports running in 
        /// Administrators mode and running in restricted user mode.</remarks>
        private static bool CreateAppLock()
        {
            // Ensure we didn't get double opened somehow. :|
            if (_AppMutex != null || _AppMutexOwned)
            {
                // Called once per process; a second call would overwrite the handle and ownership
                // of the first.
                throw new Exception("PROGRAM ERROR:  App Lock state is invalid.");
            }

            // Initialize the security for the mutex.
            MutexAccessRule rule = new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.FullControl, AccessControlType.Allow);
            // Grants Everyone full control so processes running elevated and non-elevated can both
            // open the same named mutex.
            MutexSecurity security = new MutexSecurity();
            security.AddAccessRule(rule);

            // Now create the mutex.
            string sLOCK_MUTEX = @"Global\" + Application.ProductName;
            // Requests initial ownership; the out flag is true only if this call created the
            // mutex, false if another instance already holds it.
            _AppMutex = new Mutex(true, sLOCK_MUTEX, out _AppMutexOwned, security);
            return _AppMutexOwned;
        }
    }

}
