using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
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
		private readonly TestBatch _testBatch = new TestBatch();
		private readonly Process _standIn;

		public PostalOneTests()
		{
			var free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			_standIn = Process.Start(new ProcessStartInfo("mono", "PostalOneStandIn.exe " + port) { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false });
			for (int i = 0; ; i++)
			{
				try { new TcpClient("127.0.0.1", port).Close(); break; }
				catch (SocketException) when (i < 100) { Thread.Sleep(100); }
			}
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
				for (int tries = 0; task.TaskStatus != TaskStatus.Accepted && tries < 20; tries++)
				{
					if (task.TaskStatus == TaskStatus.ComeBackLater) Thread.Sleep(300);
					group.DoTask(task);
					if (task.TaskStatus == TaskStatus.Rejected || task.TaskStatus == TaskStatus.Error) break;
				}
			}
			return tasks;
		}

		[Fact]
		public void SendingASegmentAndCancellingItIsAcceptedWithTheServicesIDsStored()
		{
			BatchData batch = _testBatch.Load();
			SegmentData segment = batch.Segments.FindBySegmentID(2);
			SegmentMailingGroup group = new SegmentMailingGroup(batch, segment);
			group.ProgressUpdated += (percent, message) => { };
			Assert.True(group.PrepareTasks(batch._settings.IMDataPath, batch.BatchPath, segment.SegmentID), segment.ErrorMessage);

			Task[] sent = RunTasks(group, group.GetTasks(batch._settings.IMDataPath, batch.BatchPath));

			Assert.All(sent, t => Assert.True(t.TaskStatus == TaskStatus.Accepted, t.TaskDescription + ": " + t.TaskStatusText + " " + t.ErrorCode + " " + t.ErrorDescription));
			Assert.True(sent.Last().USPSTrackingIDRetries > 0);   // the statement came back later
			using (var cn = DBUtilities.ConnectIMData_AccessDB(batch._settings.IMDataPath, ""))
			{
				DBUtilities.OpenConnection(cn);
				Assert.Matches("^[0-9]+$", DBUtilities.RetrieveTaskID(cn, TestBatch.JalviNoMailingID, 2, "MailingGroupID"));
				Assert.Matches("^[0-9]+$", DBUtilities.RetrieveTaskID(cn, TestBatch.JalviNoMailingID, 2, "PostageStatementID"));
			}

			group.PrepareCancelTasks(true, true, true, segment.SegmentID);
			Task[] cancels = RunTasks(group, group.GetTasks(batch._settings.IMDataPath, batch.BatchPath)).Skip(sent.Length).ToArray();

			Assert.Equal(new[] { TaskMessageType.PostageStatementCancel, TaskMessageType.CloseMailingGroup }, cancels.Select(t => t.MessageType).ToArray());
			Assert.All(cancels, t => Assert.True(t.TaskStatus == TaskStatus.Accepted, t.TaskDescription + ": " + t.TaskStatusText + " " + t.ErrorCode + " " + t.ErrorDescription));
		}

		[Fact]
		public void ARequestTheServiceRejectsShowsAsRejectedWithItsMessage()
		{
			BatchData batch = _testBatch.Load();
			SegmentMailingGroup group = new SegmentMailingGroup(batch, batch.Segments[0]);

			int result = new USPSMailingGroup(group).CloseMailingGroup(TestBatch.JalviNoMailingID, "99");

			Assert.Equal(-1, result);
			ReturnInformation message = Assert.Single(group.ReturnMessages.Cast<ReturnInformation>());
			Assert.Equal("CloseMailingGroup", message.Request);
			Assert.Equal("The Mailing Group ID 99 passed in was not valid.", message.ReturnMessage);
		}
	}
}
