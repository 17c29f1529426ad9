/*
 * Runs the segment send and cancel jobs end to end against a separate server process on a free
 * loopback port, with the program switched to the TEM environment. xUnit builds a new instance for
 * each test, so each test gets its own server process and test batch; Dispose kills the process
 * and disposes the batch. SendSegment prepares a segment's tasks and passes them to RunTasks,
 * which repeats DoTask on each task until it is accepted, rejected or errored. The tests then
 * check task statuses, the IDs stored in IMData, the cancel flow driven through the main window,
 * the SOAP log, and the message of a rejected request.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using OBLEREN;
using OBLEREN.Common.eDocs.Enums;
using OBLEREN.Data;
using Xunit;

namespace ObleRen.Tests
{
	/// <summary>
	/// The jobs that talk to the postal web service, against the PostalOne stand-in
	/// (stubs/PostalOne) started on a free port of 127.0.0.1, in the TEM environment.
	/// </summary>
	public sealed class PostalOneTests : IDisposable
	{
		/// <summary>
		/// Created by the field initializer, so the batch exists before the constructor starts the
		/// server.
		/// </summary>
		private readonly TestBatch _testBatch = new TestBatch();
		private readonly Process _standIn;

		public PostalOneTests()
		{
			// Port 0 makes the OS pick a free port; the listener is released at once so the server
			// process can bind to it.
			var free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			// The server executable is started from the test output folder with the port as its
			// only argument.
			_standIn = Process.Start(new ProcessStartInfo("mono", "PostalOneStandIn.exe " + port) { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false });
			// Polls the port every 100 ms. Once i reaches 100, the exception filter no longer
			// matches, so the SocketException escapes and the constructor fails after about ten
			// seconds.
			for (int i = 0; ; i++)
			{
				try { new TcpClient("127.0.0.1", port).Close(); break; }
				catch (SocketException) when (i < 100) { Thread.Sleep(100); }
			}
			// Points the static TEM mailing URL at the local server; the next line selects TEM so
			// the client uses that URL.
			Settings.WebServiceURL.Mailing.TEM = "http://127.0.0.1:" + port + "/";
			new Settings().Local.RuntimeEnvironment = RuntimeEnvironment.TEM;
		}

		public void Dispose()
		{
			_standIn.Kill();
			_standIn.Dispose();
			_testBatch.Dispose();
		}

		/// <summary>
		/// Sends or checks each task in order as the main window does, waiting while the service
		/// asks to come back later, until it is accepted or stops otherwise.
		/// </summary>
		private static Task[] RunTasks(SegmentMailingGroup group, Task[] tasks)
		{
			foreach (Task task in tasks)
			{
				// Each task gets at most 20 DoTask calls. For example, a task answered
				// ComeBackLater twice and then Accepted takes three calls and 600 ms of sleeping.
				// Rejected or Error leave the loop at once, and the next task is still tried. A
				// task that is still not accepted after 20 tries is left as it is, and the
				// caller's asserts report it.
				for (int tries = 0; task.TaskStatus != TaskStatus.Accepted && tries < 20; tries++)
				{
					if (task.TaskStatus == TaskStatus.ComeBackLater) Thread.Sleep(300);
					group.DoTask(task);
					if (task.TaskStatus == TaskStatus.Rejected || task.TaskStatus == TaskStatus.Error) break;
				}
			}
			return tasks;
		}

		/// <summary>Prepares a segment's tasks and sends them (or the first few), as Process does.</summary>
		private static Task[] SendSegment(BatchData batch, SegmentMailingGroup group, int count = int.MaxValue)
		{
			group.ProgressUpdated += (percent, message) => { };
			// PrepareTasks must succeed before GetTasks has anything to send; on failure, the
			// segment's ErrorMessage becomes the assert message.
			Assert.True(group.PrepareTasks(batch._settings.IMDataPath, batch.BatchPath, group.PMSegment.SegmentID), group.PMSegment.ErrorMessage);
			// Take(count) lets a caller send only the first tasks; count 1 sends just the open
			// mailing group.
			return RunTasks(group, group.GetTasks(batch._settings.IMDataPath, batch.BatchPath).Take(count).ToArray());
		}

		[Fact]
		public void SendingASegmentAndCancellingItIsAcceptedWithTheServicesIDsStored()
		{
			BatchData batch = _testBatch.Load();
			SegmentData segment = batch.Segments.FindBySegmentID(2);
			SegmentMailingGroup group = new SegmentMailingGroup(batch, segment);

			Task[] sent = SendSegment(batch, group);

			Assert.All(sent, t => Assert.True(t.TaskStatus == TaskStatus.Accepted, t.TaskDescription + ": " + t.TaskStatusText + " " + t.ErrorCode + " " + t.ErrorDescription));
			// More than zero retries on the last task shows the service answered come back later
			// at least once before accepting.
			Assert.True(sent.Last().USPSTrackingIDRetries > 0);   // the statement came back later
			using (var cn = DBUtilities.ConnectIMData_AccessDB(batch._settings.IMDataPath, ""))
			{
				DBUtilities.OpenConnection(cn);
				Assert.Matches("^[0-9]+$", DBUtilities.RetrieveTaskID(cn, TestBatch.JalviNoMailingID, 2, "MailingGroupID"));
				Assert.Matches("^[0-9]+$", DBUtilities.RetrieveTaskID(cn, TestBatch.JalviNoMailingID, 2, "PostageStatementID"));
			}

			// Tools > Cancel Segment in the main window, answering Yes to its question.
			List<string> boxes = new List<string>();
			using (frmMain main = new frmMain())
			using (TestBatch.AnswerBoxes(boxes, f => f != main, f => f.DialogResult = DialogResult.Yes))
			{
				main.Show();
				Application.DoEvents();
				main.tvBatches.SelectedNode = main.tvBatches.Nodes[0];
				// Clears the recorded boxes, selects the segment, clicks Cancel Segment and pumps
				// messages for up to 20 s until the window is Ready. It then reads the segment's
				// stored tasks back through a new group.
				Func<int, Task[]> cancelSegment = index =>
				{
					boxes.Clear();
					main.cboSegments.SelectedIndex = index;
					main.mnuCancelSegment.PerformClick();
					for (Stopwatch watch = Stopwatch.StartNew(); main._appState != frmMain.AppState.Ready && watch.Elapsed.TotalSeconds < 20; Thread.Sleep(20))
						Application.DoEvents();
					return new SegmentMailingGroup(batch, batch.Segments[index]).GetTasks(batch._settings.IMDataPath, batch.BatchPath);
				};

				// Segment 1 was never sent: the user is told so (no error) and nothing is queued.
				Assert.Empty(cancelSegment(0));
				Assert.Equal(new[] { "Cancel Segment" }, boxes);

				// Segment 1 with only its mailing group open: the group is closed, and its other
				// tasks stay unsent.
				SendSegment(batch, new SegmentMailingGroup(batch, batch.Segments[0]), 1);
				Task[] closed = cancelSegment(0);
				// The first five tasks are those queued when segment 1 was prepared, so anything
				// after them was added by the cancel, which here is only CloseMailingGroup.
				Assert.Equal(new[] { TaskMessageType.CloseMailingGroup }, closed.Skip(5).Select(t => t.MessageType).ToArray());
				// Only the open (first) and the close (last) were sent; the four tasks in between
				// remain unsent.
				Assert.Equal(new[] { TaskStatus.Accepted, TaskStatus.Unsent, TaskStatus.Unsent, TaskStatus.Unsent, TaskStatus.Unsent, TaskStatus.Accepted }, closed.Select(t => t.TaskStatus).ToArray());

				// Skipping the tasks already sent leaves only those the cancel queued: the
				// statement cancel, then the group close.
				Task[] cancels = cancelSegment(1).Skip(sent.Length).ToArray();
				Assert.Equal(new[] { "Cancel Segment" }, boxes);
				Assert.Equal(new[] { TaskMessageType.PostageStatementCancel, TaskMessageType.CloseMailingGroup }, cancels.Select(t => t.MessageType).ToArray());
				Assert.All(cancels, t => Assert.True(t.TaskStatus == TaskStatus.Accepted, t.TaskDescription + ": " + t.TaskStatusText + " " + t.ErrorCode + " " + t.ErrorDescription));

				// Cancelled and closed: a second cancel queues nothing.
				Assert.Equal(sent.Length + 2, cancelSegment(1).Length);
				Assert.Equal(new[] { "Cancel Segment" }, boxes);
			}
		}

		[Fact]
		public void WithSoapXmlLoggingOnEachRequestAndResponseGoesToTheBatchsPostalOneLog()
		{
			BatchData batch = _testBatch.Load();
			string logFile = batch.BatchPath + @"\" + TestBatch.BatchName + "_PostalOne";
			new Settings().Local.DoSoapXmlLogging = true;
			SendSegment(batch, new SegmentMailingGroup(batch, batch.Segments.FindBySegmentID(2)));

			// Each logged operation appears with its _262 suffix, once as a request and once as a
			// response.
			string log = File.ReadAllText(logFile);
			foreach (string operation in new[] { "OpenMailingGroup", "QualificationReportSummaryCreate", "QualificationReportDetailCreate", "MailPieceCreate", "PostageStatementCreate", "MessageResponseRetrieval" })
			{
				Assert.Contains(operation + "_262 Request", log);
				Assert.Contains(operation + "_262 Response", log);
			}
			Assert.Contains("<OpenMailingGroupRequest_262", log);
			Assert.Contains("OpenMailingGroupAccept", log);

			// With logging off, sending segment 1 must leave the log file exactly as it was.
			new Settings().Local.DoSoapXmlLogging = false;
			SendSegment(batch, new SegmentMailingGroup(batch, batch.Segments.FindBySegmentID(1)));
			Assert.Equal(log, File.ReadAllText(logFile));
		}

		[Fact]
		public void ARequestTheServiceRejectsShowsAsRejectedWithItsMessage()
		{
			BatchData batch = _testBatch.Load();
			SegmentMailingGroup group = new SegmentMailingGroup(batch, batch.Segments[0]);

			// The service does not know group 99, so the call returns -1 and records exactly one
			// return message for the request.
			int result = new USPSMailingGroup(group).CloseMailingGroup(TestBatch.JalviNoMailingID, "99");

			Assert.Equal(-1, result);
			ReturnInformation message = Assert.Single(group.ReturnMessages.Cast<ReturnInformation>());
			Assert.Equal("CloseMailingGroup", message.Request);
			Assert.Equal("The Mailing Group ID 99 passed in was not valid.", message.ReturnMessage);
		}
	}
}
