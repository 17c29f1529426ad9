/*
 * Exercises the batch jobs through a TestBatch fixture that each test creates and disposes. A test
 * first changes inputs or database rows, then calls Load, because Load reads them. Each test then
 * checks one of three results: the loaded BatchData, the messages from CheckBatchRequirements, or
 * the tasks that PrepareTasks queues. Queued tasks are checked by deserializing each task's
 * MessageContent XML into its MailXML request type. The last test reuses the Prepare and Request
 * helpers from QualificationReportTests.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using OBLEREN;
using OBLEREN.Common.eDocs.Enums;
using USPSMailing;
using Xunit;

namespace ObleRen.Tests
{
	/// <summary>
	/// The library's batch jobs as the program calls them: load a batch with its segments, check
	/// it, and queue its segment's tasks.
	/// </summary>
	public class BatchJobTests
	{
		[Fact]
		public void LoadingABatchReadsItsInputsDataAndSegments()
		{
			using (TestBatch tb = new TestBatch())
			{
				// Segment 1's postage statement was accepted earlier: its task is done and eDocs
				// gave it a statement ID.
				TestDatabases.Execute(tb.IMDataPath, "INSERT INTO eDocsTasks (JalviNoMailingID, SegmentID, TaskID, MessageType, TaskStatus, DateCompleted) VALUES (@p0, 1, 5, @p1, @p2, @p3)",
					TestBatch.JalviNoMailingID, (int)TaskMessageType.PostageStatementCreate, (int)TaskStatus.Accepted, DateTime.Today);
				// The statement ID goes to segment 1 and is expected back on
				// first.IMSegment.PostageStatementID.
				TestDatabases.Execute(tb.IMDataPath, "INSERT INTO eDocsIDs (JalviNoMailingID, SegmentID, IDType, IDValue) VALUES (@p0, 1, 'PostageStatementID', 'PS-778')",
					TestBatch.JalviNoMailingID);

				// Load runs after both inserts so the batch reads them.
				BatchData batch = tb.Load();

				Assert.Equal(TestBatch.BatchName, batch.BatchName);
				Assert.Equal(TestBatch.JalviNoMailingID, batch.JalviNoMailingID);
				Assert.True(batch.FullService);
				Assert.Equal(4, batch.ContainerCount);
				Assert.Equal(TestBatch.PieceCount, batch.MailPieceCount);

				Assert.Equal(new[] { 1, 2 }, batch.Segments.Select(s => s.SegmentID));
				SegmentData first = batch.Segments.FindBySegmentID(1);
				SegmentData second = batch.Segments.FindBySegmentID(2);
				// Segment 2 covers containers 3 through 4 of the four counted on the batch.
				Assert.Equal(new[] { 3, 4 }, new[] { second.ContainerStart, second.ContainerEnd });
				Assert.Equal(OBLEREN.Common.FendaVia.Enums.PresortSize.Letter, second.PresortSize);
				Assert.Equal(TestBatch.MailingDate, second.MailingDate);
				// Only segment 1 has an accepted task row, so only it should read as accepted.
				Assert.True(first.eDocsAccepted);
				Assert.Equal("PS-778", first.IMSegment.PostageStatementID);
				Assert.False(second.eDocsAccepted);
				Assert.Null(second.eDocsCancelledDate);
				// The double space before PART SENT is part of the expected text.
				Assert.Equal(TestBatch.BatchName + " (LTR) All Trays  PART SENT", batch.GetTreeViewDisplay());
			}
		}

		/// <summary>
		/// The null row changes no input and expects no messages. The other rows blank the entry
		/// locale key or set the service type to 1, and each expects exactly one message starting
		/// with the given text.
		/// </summary>
		[Theory]
		[InlineData(null, null, null)]
		[InlineData("MailFromLocaleKey", "", "The \"Entry Locale Key\" is missing")]
		[InlineData("IMBServiceType", "1", "This batch is not set to Full Service")]
		public void CheckingABatchReportsWhatItLacks(string input, string value, string expected)
		{
			using (TestBatch tb = new TestBatch())
			{
				// A null input name leaves the fixture's inputs as built.
				if (input != null)
					tb.SetInput(input, value);
				BatchData batch = tb.Load();

				// Only the first segment is checked against the batch.
				string[] messages = new SegmentMailingGroup(batch, batch.Segments[0]).CheckBatchRequirements();

				if (expected == null)
					Assert.Empty(messages);
				else
					Assert.StartsWith(expected, Assert.Single(messages));
			}
		}

		[Fact]
		public void PreparingASegmentQueuesEachStepsMailXmlRequest()
		{
			using (TestBatch tb = new TestBatch())
			{
				BatchData batch = tb.Load();
				SegmentData segment = batch.Segments.FindBySegmentID(2);
				SegmentMailingGroup group = new SegmentMailingGroup(batch, segment);
				// Starting at -1 makes the check at 88 fail if no progress event fires.
				int lastProgress = -1;
				group.ProgressUpdated += (percent, message) => lastProgress = percent;

				// If preparing fails, the segment's ErrorMessage becomes the assertion message.
				Assert.True(group.PrepareTasks(batch._settings.IMDataPath, batch.BatchPath, segment.SegmentID), segment.ErrorMessage);

				OBLEREN.Task[] tasks = group.GetTasks(batch._settings.IMDataPath, batch.BatchPath);
				Assert.Equal(100, lastProgress);
				// Task IDs run 1 to 5, one for each MailXML step of segment 2.
				Assert.Equal(new[] { 1, 2, 3, 4, 5 }, tasks.Select(t => t.TaskID));
				Assert.All(tasks, t => Assert.Equal(TaskStatus.Unsent, t.TaskStatus));
				Assert.All(tasks, t => Assert.Equal(2, t.SegmentID));
				Assert.Equal(new[] { "OpenMailingGroup", "QualificationReportSummaryCreate", "QualificationReportDetailCreate", "MailPieceCreate", "PostageStatementCreate" },
					tasks.Select(t => t.MessageTypeText));

				// The types are in the same order as the message types checked above, so index i
				// pairs each task with the serializer for its request.
				Type[] requestTypes = { typeof(OpenMailingGroupRequest_262), typeof(QualificationReportSummaryCreateRequest_262), typeof(QualificationReportDetailCreateRequest_262), typeof(MailPieceCreateRequest_262), typeof(PostageStatementCreateRequest_262) };
				object[] requests = tasks.Select((t, i) => new XmlSerializer(requestTypes[i]).Deserialize(new StringReader(t.MessageContent))).ToArray();

				// The first request opens the mailing group and carries the batch name as its
				// customer description.
				mailingGroupDataType mailingGroup = ((OpenMailingGroupRequest_262)requests[0]).OpenMailingGroupRequest.MailingGroupData;
				Assert.Equal(TestBatch.BatchName, mailingGroup.CustomerDescription);
				Assert.Equal("55401", mailingGroup.PostOfficeOfMailingZip);

				// Segment 2 is trays 3 and 4: five pieces, sequence 12 being removed.
				createPostageStatementType statement = ((PostageStatementCreateRequest_262)requests[4]).PostageStatementCreateRequest.CreatePostageStatement;
				Assert.Equal(TestBatch.MailingDate, statement.PostageStatementMailingDate);
				Assert.Equal(processingCategoryType.LT, statement.ProcessingCategory);
				// Distinct collapses the line items to the trays they come from, written as
				// four-digit container IDs.
				Assert.Equal(new[] { "0003", "0004" }, statement.PostageStatementLineItemData.Select(li => li.ContainerID).Distinct());
				// TotalPieces is text, so each value is parsed before summing to five.
				Assert.Equal(5, statement.PostageStatementLineItemData.Sum(li => int.Parse(li.TotalPieces)));
			}
		}

		/// <summary>
		/// Segment 2's postage statement with certified mail, electronic return receipt and bulk
		/// mail all on: each service has its own slot, in that order. The one letter over 3 ounces
		/// (3.3 oz; the statement reads weights in pounds) is flagged heavy, and only it.
		/// </summary>
		[Fact]
		public void ThePostageStatementListsEachExtraServiceAndFlagsHeavyLetters()
		{
			using (TestBatch tb = new TestBatch())
			{
				tb.SetInput("UseCertifiedMail", "True");
				tb.SetInput("ReturnReceipt", "Electronic");
				tb.SetInput("UseBulkMail", "True");
				// The weight is changed in the batch's PSData before preparing, so the statement
				// reads 3.3 for piece 7.
				TestDatabases.Execute(Path.Combine(tb.Root, "Batches", TestBatch.BatchName, "PSData.mdb"), "UPDATE AddressOutput SET Weight = 3.3 WHERE SeqNo = 7");

				SegmentMailingGroup group;
				// Prepare fills group and returns the tasks, and Request picks the postage
				// statement task and deserializes it.
				createPostageStatementType statement = QualificationReportTests.Request<PostageStatementCreateRequest_262>(QualificationReportTests.Prepare(tb, out group),
					TaskMessageType.PostageStatementCreate).PostageStatementCreateRequest.CreatePostageStatement;

				Assert.Equal(new[] { serviceCodeType.CM, serviceCodeType.RRE, serviceCodeType.CBM }, statement.ExtraServiceData.Select(service => service.ServiceCode).ToArray());
				// Exactly one line item should be flagged heavy, and it holds a single piece.
				Assert.Equal(new[] { "1" }, statement.PostageStatementLineItemData.Where(li => li.HeavyLetter == yesNo.Yes).Select(li => li.TotalPieces));
			}
		}
	}
}
