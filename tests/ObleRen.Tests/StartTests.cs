using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OBLEREN;
using OBLEREN.Data;
using Xunit;
using TaskStatus = OBLEREN.Common.eDocs.Enums.TaskStatus;

namespace ObleRen.Tests
{
	/// <summary>
	/// The program's start: the splash screen's housekeeping on IMData, and the main window's list
	/// of batches and segments.
	/// </summary>
	public class StartTests
	{
		/// <summary>Runs the splash screen's maintenance work, as its background worker does.</summary>
		static void RunSplashMaintenance()
		{
			using (frmSplash splash = new frmSplash())
			{
				try
				{
					typeof(frmSplash).GetMethod("bgwMaintenance_DoWork", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(splash, new object[] { null, new DoWorkEventArgs(null) });
				}
				catch (TargetInvocationException ex)
				{
					throw ex.InnerException;
				}
			}
		}

		[Fact]
		public void SplashMakesTheProgramTablesInIMDataAndClearsOldTasks()
		{
			using (TestBatch batch = new TestBatch())
			{
				// IMData as the presort software leaves it, without the program's own tables.
				TestDatabases.Execute(batch.IMDataPath, "DROP TABLE eDocsTasks; DROP TABLE eDocsIDs; DROP TABLE eDocs_Program_Setting; DROP TABLE Segments");
				RunSplashMaintenance();

				using (var cn = DBUtilities.ConnectIMData_AccessDB(batch.IMDataPath, "<db-password>"))
				{
					DBUtilities.OpenConnection(cn);
					for (int id = 1; id <= 3; id++)
					{
						Task task = new Task { JalviNoMailingID = TestBatch.JalviNoMailingID, SegmentID = 1, TaskID = id, TaskDescription = "Task " + id, MessageContent = "<request/>", TaskStatus = TaskStatus.Unsent };
						task.Save(cn);
						if (id == 1)
						{
							// Saving again updates the row, which stores the completion.
							task.TaskStatus = TaskStatus.Accepted;
							task.DateCompleted = DateTime.Now;
							task.Save(cn);
						}
					}
				}
				TestDatabases.Execute(batch.IMDataPath, "UPDATE eDocsTasks SET DateModified = @p0 WHERE TaskID = 3", DateTime.Now.AddDays(-11));
				RunSplashMaintenance();

				Task[] tasks;
				using (var cn = DBUtilities.ConnectIMData_AccessDB(batch.IMDataPath, "<db-password>"))
				{
					DBUtilities.OpenConnection(cn);
					tasks = DBUtilities.RetrieveTasks(cn, TestBatch.JalviNoMailingID, 1);
				}
				// The completed task keeps its row without its request; the unfinished one of 11 days
				// ago is gone, today's stays.
				Assert.Equal(new[] { 1, 2 }, tasks.Select(t => t.TaskID));
				Assert.Equal("", tasks[0].MessageContent);
				Assert.Equal("<request/>", tasks[1].MessageContent);
			}
		}

		[Fact]
		public void MainWindowListsTheQualifiedBatchesAndTheChosenBatchsSegments()
		{
			using (TestBatch batch = new TestBatch())
			using (frmMain main = new frmMain())
			{
				// Showing the window lists the batches.
				main.Show();
				Application.DoEvents();

				TreeNode node = Assert.Single(main.tvBatches.Nodes.Cast<TreeNode>());
				Assert.Equal(batch.Load().GetTreeViewDisplay(), node.Text);
				main.tvBatches.SelectedNode = node;
				Assert.Equal(new[] { "[SEGMENT UNSENT]|Segment 1: trays 1-2 (LTR)", "[SEGMENT UNSENT]|Segment 2: trays 3-4 (LTR)" }, main.cboSegments.Items.Cast<string>());
			}
		}

		[Fact]
		public void SetupSavesItsSettingsAndAsksAgainForADayCountOrPortThatIsNoNumber()
		{
			List<string> boxes = new List<string>();
			frmSetup setup = null;
			using (TestBatch batch = new TestBatch())
			using (TestBatch.AnswerBoxes(boxes, f => f != setup, f => f.Close()))
			{
				// File > Setup with the Veracore job number option on; Save, closing any message box.
				Func<string, string, DialogResult> save = (days, port) =>
				{
					boxes.Clear();
					using (setup = new frmSetup())
					{
						setup.Show();
						setup.Controls.Find("txtPostalOneUsername", true)[0].Text = "mailer";
						setup.Controls.Find("txtPostalOnePassword", true)[0].Text = setup.Controls.Find("txtPostalOnePasswordConfirm", true)[0].Text = "secret";
						BindingFlags field = BindingFlags.NonPublic | BindingFlags.Instance;
						frmSettingsAdvanced advanced = (frmSettingsAdvanced)typeof(frmSetup).GetField("AdvSettingsForm", field).GetValue(setup);
						advanced.chkUseVeracoreJobNumber.Checked = true;
						advanced.txtDays.Text = days;
						((frmProxySettings)typeof(frmSetup).GetField("ProxySettingsForm", field).GetValue(setup)).txtPort.Text = port;
						((Button)setup.Controls.Find("btnSave", true)[0]).PerformClick();
						return setup.DialogResult;
					}
				};

				Assert.Equal(DialogResult.OK, save("7", ""));
				Assert.Empty(boxes);
				Assert.Equal(7, new Settings().Local.NumberDaysToLoadVeracoreJobNumber);

				// A day count or proxy port that is no number is asked for again, and nothing is saved.
				Assert.Equal(DialogResult.None, save("seven", ""));
				Assert.Equal(new[] { "Save Settings" }, boxes);
				Assert.Equal(DialogResult.None, save("7", "99999999999"));
				Assert.Equal(new[] { "Save Settings" }, boxes);
				Assert.Equal(7, new Settings().Local.NumberDaysToLoadVeracoreJobNumber);
			}
		}
	}
}
