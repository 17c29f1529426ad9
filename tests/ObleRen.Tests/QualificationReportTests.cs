using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using OBLEREN;
using OBLEREN.Common.eDocs.Enums;
using USPSMailing;
using Xunit;

namespace ObleRen.Tests
{
	/// <summary>
	/// The qualification report of a segment (summary, detail, mail pieces): prepared from the
	/// batch's PSData by SegmentMailingGroup.PrepareTasks and sent by DoTask.
	/// </summary>
	public class QualificationReportTests
	{
		const string Mailing = "http://www.usps.com/postalone/services/mailxml/Mailing";

		static string PSData(TestBatch tb)
		{
			return Path.Combine(tb.Root, "Batches", TestBatch.BatchName, "PSData.mdb");
		}

		/// <summary>Queues segment 2's tasks (trays 3 and 4) and returns the group and its tasks.</summary>
		static OBLEREN.Task[] Prepare(TestBatch tb, out SegmentMailingGroup group)
		{
			BatchData batch = tb.Load();
			SegmentData segment = batch.Segments.FindBySegmentID(2);
			group = new SegmentMailingGroup(batch, segment);
			group.ProgressUpdated += (percent, message) => { };
			Assert.True(group.PrepareTasks(batch._settings.IMDataPath, batch.BatchPath, segment.SegmentID), segment.ErrorMessage);
			return group.GetTasks(batch._settings.IMDataPath, batch.BatchPath);
		}

		static T Request<T>(OBLEREN.Task[] tasks, TaskMessageType type)
		{
			return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(tasks.Single(t => t.MessageType == type).MessageContent));
		}

		/// <summary>"first-last SLI" for each serial range of the container's pieces.</summary>
		static string[] Ranges(MailPieceCreateRequest request, string containerID)
		{
			mailPieceBlockGroupType blocks = (mailPieceBlockGroupType)request.Items[Array.IndexOf(request.ItemsElementName, ItemsChoiceType11.MailPieceBlockGroup)];
			return blocks.MPSRBlock.Single(b => b.ContainerID.Single() == containerID).PSRBlock
				.Select(r => int.Parse(r.IMBLS.SerialNumber) + "-" + int.Parse(r.IMBUS.SerialNumber) + " " + r.SLI).ToArray();
		}

		[Fact]
		public void ASegmentsReportsAndMailPiecesArePreparedAndSentThroughTheClient()
		{
			using (TestBatch tb = new TestBatch())
			{
				SegmentMailingGroup group;
				OBLEREN.Task[] tasks = Prepare(tb, out group).Where(t =>
					t.MessageType == TaskMessageType.QualificationReportSummaryCreate ||
					t.MessageType == TaskMessageType.QualificationReportDetailCreate ||
					t.MessageType == TaskMessageType.MailPieceCreate).ToArray();
				Assert.Equal(3, tasks.Length);

				// The open mailing group was accepted earlier as group 4711; PostalOne answers at
				// a local address standing in for TEM.
				TestDatabases.Execute(tb.IMDataPath, "INSERT INTO eDocsIDs (JalviNoMailingID, SegmentID, IDType, IDValue) VALUES (@p0, 2, 'MailingGroupID', '4711')", TestBatch.JalviNoMailingID);
				Settings.LocalSettings local = new Settings().Local;
				local.RuntimeEnvironment = RuntimeEnvironment.TEM;
				local.PostalOneUsername = "pat";
				TcpListener free = new TcpListener(IPAddress.Loopback, 0);
				free.Start();
				string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
				free.Stop();
				string tem = Settings.WebServiceURL.Mailing.TEM;
				Settings.WebServiceURL.Mailing.TEM = url;
				HttpListener listener = new HttpListener();
				listener.Prefixes.Add(url);
				listener.Start();
				Dictionary<string, XmlElement> sent = new Dictionary<string, XmlElement>();
				System.Threading.Tasks.Task server = System.Threading.Tasks.Task.Run(() =>
				{
					for (int i = 0; i < tasks.Length; i++)
					{
						HttpListenerContext call = listener.GetContext();
						XmlDocument envelope = new XmlDocument();
						envelope.Load(call.Request.InputStream);
						XmlElement request = (XmlElement)envelope.DocumentElement.FirstChild.FirstChild;
						string op = request.LocalName.Replace("Request_262", "");
						sent[op] = request;
						byte[] body = Encoding.UTF8.GetBytes(
							"<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
							"<" + op + "Response xmlns=\"http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm\"><" + op + "Accept><Status>0</Status></" + op + "Accept></" + op + "Response>" +
							"</soap:Body></soap:Envelope>");
						call.Response.ContentType = "text/xml; charset=utf-8";
						call.Response.OutputStream.Write(body, 0, body.Length);
						call.Response.Close();
					}
				});
				try
				{
					foreach (OBLEREN.Task task in tasks)
					{
						group.DoTask(task);
						Assert.True(task.TaskStatus == TaskStatus.Accepted, task.ErrorCode + " " + task.ErrorDescription);
					}
					server.Wait();
				}
				finally
				{
					Settings.WebServiceURL.Mailing.TEM = tem;
					listener.Close();
				}

				// What the client sent, read back as the service reads it.
				QualificationReportSummaryCreateRequest summary = Read<QualificationReportSummaryCreateRequest_262>(sent["QualificationReportSummaryCreate"]).QualificationReportSummaryCreateRequest;
				QualificationReportDetailCreateRequest detail = Read<QualificationReportDetailCreateRequest_262>(sent["QualificationReportDetailCreate"]).QualificationReportDetailCreateRequest;
				MailPieceCreateRequest_262 pieces = Read<MailPieceCreateRequest_262>(sent["MailPieceCreate"]);

				Assert.Equal("4711", summary.MailingGroupID);
				Assert.Equal("4242-2", summary.QualificationReportSummary.CustomerQualificationReportID);
				Assert.Equal(formType.FC, summary.QualificationReportSummary.FormType);
				Assert.Equal(SegmentMailingGroup.PRESORT_SOFTWARE_NAME, summary.QualificationReportSummary.PresortSWProduct);

				// Trays 3 and 4 hold five pieces, sequence 12 being removed; their container details
				// carry the rate and service levels of LTR-AT pieces and the sequence numbers.
				Assert.Equal("4711", detail.MailingGroupID);
				Assert.Equal(new[] { "4242-2" }, detail.QualificationReport.CustomerQualificationReportID);
				ContainerInfoData[] containers = detail.QualificationReport.ContainerInfoData;
				Assert.Equal(new[] { "0003", "0004" }, containers.Select(c => c.ContainerID));
				Assert.All(containers, c => Assert.Equal(containerLevelType.AA, c.SortationLevel));
				Assert.All(containers, c => Assert.Equal(mailXMLContainerType.O, c.ContainerType));
				Assert.All(containers, c => Assert.Equal(processingCategoryType.LT, c.ProcessingCategory));
				Assert.Equal(new[] { "56001", "57001" }, containers.Select(c => c.DestinationZip));
				ContainerDetailData tray4 = containers[1].ContainerDetailData.Single();
				Assert.Equal(new[] { "00040001", "2", "10", "11" }, new[] { tray4.ContainerDetailID, tray4.TotalPieces, tray4.MailStartSeqNo, tray4.MailEndSeqNo });
				Assert.Equal(rateLevelType.Item3B, tray4.RateLevel);
				Assert.Equal(serviceLevelIndicatorType.F, tray4.ServiceLevelIndicator);
				Assert.Equal("1", tray4.VersionID);

				Assert.Equal("pat", pieces.AuthenticationInfo.UserId);
				Assert.Equal("4711", pieces.MailPieceCreateRequest.Items[Array.IndexOf(pieces.MailPieceCreateRequest.ItemsElementName, ItemsChoiceType11.MailingGroupID)]);
				Assert.Equal(new[] { "100007-100009 F" }, Ranges(pieces.MailPieceCreateRequest, "0003"));
				Assert.Equal(new[] { "100010-100011 F" }, Ranges(pieces.MailPieceCreateRequest, "0004"));
			}
		}

		static T Read<T>(XmlElement request)
		{
			XmlRootAttribute root = new XmlRootAttribute(request.LocalName) { Namespace = Mailing };
			return (T)new XmlSerializer(typeof(T), root).Deserialize(new XmlNodeReader(request));
		}

		[Fact]
		public void TheSegmentHoldsItsRemainingPiecesTheirTraysAndThePalletsCarryingThem()
		{
			using (TestBatch tb = new TestBatch())
			{
				string data = PSData(tb);
				// Tray 3 rides on pallet 10; tray 4's two remaining pieces are removed too; a piece
				// of sort level 26 in tray 3 is not mailed.
				TestDatabases.Execute(data, "UPDATE TrayTagOutput SET InPallet = 1, PalletID = 10 WHERE TrayNo = 3");
				TestDatabases.Execute(data, "INSERT INTO TrayTagOutput (TrayNo, TrayLevel, TraySize, InPallet, PalletID, SumOfWeight, CountOfTrayNo, IMSerialNumber, FirstOfZip) VALUES (10, '10', 5, 0, 0, 40, 1, '42', '56001')");
				TestDatabases.Execute(data, "INSERT INTO SequenceRemoved (SequenceNo) VALUES (10), (11)");
				TestDatabases.Execute(data, "INSERT INTO AddressOutput (SeqNo, TrayNo, TrayLevel, TraySize, SortLevel, BundleLevel, BundleNo, RateCat, Weight, Postage, ProcessAsFlat, IMB) VALUES (13, 3, '18', 0, 26, 0, 0, 'LTR-AT', 0.9, 0.622, 0, '0031112345600010001356001123401')");

				SegmentMailingGroup group;
				OBLEREN.Task[] tasks = Prepare(tb, out group);
				ContainerInfoData[] containers = Request<QualificationReportDetailCreateRequest_262>(tasks, TaskMessageType.QualificationReportDetailCreate)
					.QualificationReportDetailCreateRequest.QualificationReport.ContainerInfoData;
				MailPieceCreateRequest pieces = Request<MailPieceCreateRequest_262>(tasks, TaskMessageType.MailPieceCreate).MailPieceCreateRequest;

				Assert.Equal(new[] { "0003", "P00010" }, containers.Select(c => c.ContainerID));
				Assert.Equal("P00010", containers[0].ParentContainerID);
				Assert.Equal("3", containers[0].ContainerDetailData.Single().TotalPieces);
				Assert.Equal(mailXMLContainerType.P, containers[1].ContainerType);
				Assert.Equal(containerLevelType.V, containers[1].SortationLevel);
				Assert.Equal("99M123456000000000042", containers[1].ContainerBarcode);
				Assert.Equal(2.5, containers[1].TotalWeightOfContainer);
				Assert.Equal(new[] { "100007-100009 F" }, Ranges(pieces, "0003"));
				mailPieceBlockGroupType blocks = (mailPieceBlockGroupType)pieces.Items[Array.IndexOf(pieces.ItemsElementName, ItemsChoiceType11.MailPieceBlockGroup)];
				Assert.Single(blocks.MPSRBlock);
			}
		}

		[Fact]
		public void ThePiecesIMbsMakeSerialRangesCutAtGapsAndServiceLevels()
		{
			using (TestBatch tb = new TestBatch())
			{
				string data = PSData(tb);
				// Tray 3 loses its middle piece; tray 4's second piece is rated RA (rate level AD,
				// basic service).
				TestDatabases.Execute(data, "INSERT INTO SequenceRemoved (SequenceNo) VALUES (8)");
				TestDatabases.Execute(data, "UPDATE AddressOutput SET RateCat = 'LTR-RA' WHERE SeqNo = 11");

				SegmentMailingGroup group;
				OBLEREN.Task[] tasks = Prepare(tb, out group);
				MailPieceCreateRequest pieces = Request<MailPieceCreateRequest_262>(tasks, TaskMessageType.MailPieceCreate).MailPieceCreateRequest;
				ContainerInfoData[] containers = Request<QualificationReportDetailCreateRequest_262>(tasks, TaskMessageType.QualificationReportDetailCreate)
					.QualificationReportDetailCreateRequest.QualificationReport.ContainerInfoData;

				Assert.Equal(new[] { "100007-100007 F", "100009-100009 F" }, Ranges(pieces, "0003"));
				Assert.Equal(new[] { "100010-100010 F", "100011-100011 B" }, Ranges(pieces, "0004"));
				PSRBlockType range = ((mailPieceBlockGroupType)pieces.Items[2]).MPSRBlock[1].PSRBlock[1];
				Assert.Equal(new[] { "00", "311", "123456", "000100011" }, new[] { range.IMBLS.BarcodeID, range.IMBLS.ServiceTypeID, range.IMBLS.MailerID, range.IMBLS.SerialNumber });
				Assert.Equal("311", range.Item);
				Assert.Equal(new[] { rateLevelType.Item3B, rateLevelType.AD }, containers[1].ContainerDetailData.Select(d => d.RateLevel).ToArray());
				Assert.Equal(new[] { "00040001", "00040002" }, containers[1].ContainerDetailData.Select(d => d.ContainerDetailID));
			}
		}
	}
}
