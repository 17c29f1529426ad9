using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using JalviNo.IntelligentMail;
using JalviNo.SharedLib;
using OBLEREN;
using OBLEREN.Common.eDocs.Classes;
using OBLEREN.Common.eDocs.Enums;
using OBLEREN.Data;
using USPSMailing;
using Xunit;

namespace ObleRen.Tests
{
	/// <summary>The Jet rules the jobs rest on, as the program's own code and SQL meet them.</summary>
	public class JetRuleTests
	{
		static readonly DateTime Date = new DateTime(2024, 3, 4, 10, 11, 12);

		static string NewDatabase(string schema)
		{
			string dir = Path.Combine(Path.GetTempPath(), "ObleRenTests", Guid.NewGuid().ToString("N"));
			return TestDatabases.Create(Path.Combine(dir, schema == "IMData" ? "IMData.mdb" : schema == "PSData" ? "PSData.mdb" : "PSInputs.mdb"), schema);
		}

		/// <summary>
		/// Dates: JalviNo.Data UpdateSchema adds Mailings.MailingDate and fills it from [TimeStamp];
		/// UpdateMailingDate writes a date parameter and RetrieveMailing reads it back as a date.
		/// </summary>
		[Fact]
		public void MailingDates_AreAddedFilledUpdatedAndReadBack()
		{
			string path = NewDatabase("IMData");
			TestDatabases.Execute(path, "ALTER TABLE Mailings DROP COLUMN MailingDate");
			TestDatabases.Execute(path, "INSERT INTO Mailings (JalviNoID, ProfileName, [TimeStamp], BatchName, USPSMailerID) VALUES (7, 'P', @p0, 'B', '123456')", Date);
			string dir = Path.GetDirectoryName(path);

			Mailing mailing = new Mailing(dir);
			using (IDbConnection cn = TestDatabases.Open(path))
			using (IDbCommand cmd = cn.CreateCommand())
			{
				cmd.CommandText = "SELECT MailingDate FROM Mailings WHERE JalviNoID = 7";
				Assert.Equal(Date, cmd.ExecuteScalar());
			}
			mailing.UpdateMailingDate(7, new DateTime(2024, 5, 6));
			mailing.RetrieveMailing(7);

			Assert.Equal(new DateTime(2024, 5, 6), mailing.MailingDate);
			Assert.Equal(Date, mailing.TimeStamp);
		}

		/// <summary>A missing IMData fails at once with the open error, not after the lock retries.</summary>
		[Fact]
		public void MissingDatabase_FailsAtOnce()
		{
			Exception ex = Assert.Throws<Exception>(() => new Mailing(Path.Combine(Path.GetTempPath(), "ObleRenTests", "none")));
			Assert.StartsWith("Error opening database.", ex.Message);
		}

		/// <summary>
		/// Jet DDL through JalviNo.SharedLib JetDBSchemaUpdater, as OBLEREN CheckTableKeys uses it: a
		/// primary index (one to a table), a column added with a default (Null in the rows already
		/// there; a fraction written with a point under a comma culture), DROP INDEX ... ON, and
		/// SELECT ... INTO keeping the column types.
		/// </summary>
		[Fact]
		public void SchemaUpdater_PrimaryIndex_AddedColumn_DropIndex_SelectInto()
		{
			string path = NewDatabase("IMData");
			using (IDbConnection cn = TestDatabases.Open(path))
			{
				JetDBSchemaUpdater updater = (JetDBSchemaUpdater)Activator.CreateInstance(typeof(JetDBSchemaUpdater), cn);
				JetDBSchema schema = (JetDBSchema)Activator.CreateInstance(typeof(JetDBSchema), cn);
				DBSchema.Field[] fields =
				{
					new DBSchema.Field { Name = "JalviNoMailingID", Type = DbType.String, Size = 50 },
					new DBSchema.Field { Name = "SegmentID", Type = DbType.Int32 },
					new DBSchema.Field { Name = "IDType", Type = DbType.String, Size = 50 },
				};
				DBSchema.Index[] indexes = { new DBSchema.Index { IndexName = "PrimaryKey", FieldNames = new[] { "JalviNoMailingID", "SegmentID", "IDType" }, IsPrimary = true } };
				updater.AddTable("eDocsIDs", ref fields, ref indexes, null);
				TestDatabases.Execute(path, "INSERT INTO eDocsIDs VALUES ('1', 1, 'MailingGroupID')");

				Assert.True(schema.IndexExists("eDocsIDs", "primarykey"));
				Assert.Throws<Exception>(() => updater.AddIndex("eDocsIDs", new DBSchema.Index { IndexName = "Second", FieldNames = new[] { "IDType" }, IsPrimary = true }, null));
				updater.AddField("eDocsIDs", new DBSchema.Field { Name = "DateAdded", Type = DbType.DateTime, DefaultValue = 0 }, null);
				CultureInfo culture = CultureInfo.CurrentCulture;
				CultureInfo.CurrentCulture = new CultureInfo("de-DE");
				try { updater.AddField("eDocsIDs", new DBSchema.Field { Name = "Rate", Type = DbType.Double, DefaultValue = 1.5 }, null); }
				finally { CultureInfo.CurrentCulture = culture; }
				TestDatabases.Execute(path, "INSERT INTO eDocsIDs (JalviNoMailingID, SegmentID, IDType) VALUES ('2', 1, 'MailingGroupID')");
				updater.RemoveIndex("eDocsIDs", "PrimaryKey", null);
				Assert.False(schema.IndexExists("eDocsIDs", "PrimaryKey"));
				updater.CopyTable("eDocsIDs", "eDocsIDsCopy", null);

				Assert.Equal(50, schema.GetFieldSize("eDocsIDsCopy", "IDType"));
				using (IDbCommand cmd = cn.CreateCommand())
				{
					cmd.CommandText = "SELECT DateAdded, Rate FROM eDocsIDsCopy ORDER BY JalviNoMailingID";
					using (IDataReader reader = cmd.ExecuteReader())
					{
						Assert.True(reader.Read() && reader.IsDBNull(0));
						Assert.True(reader.Read());
						Assert.Equal(new DateTime(1899, 12, 30), reader.GetDateTime(0));
						Assert.Equal(1.5, reader.GetDouble(1));
					}
				}
			}
		}

		/// <summary>
		/// A batch's PSData and settings as OBLEREN reads and writes them. With no segments, loading the
		/// batch resets them: TrayNo is read as Int16, and YES (reduced overflow pieces) reads back
		/// as True. The CASS date, local-format text, passes CDATE. SaveeDocsDateAcceptedAMBatch
		/// writes local-format text that loads as the segment's processed date. The 3607 weight sums
		/// each piece cut by Fix: 1 oz is 625.5, so 625.
		/// </summary>
		[Fact]
		public void Batch_ResetsItsSegments_ReadsLocalDates_AndWeighsByFix()
		{
			using (TestBatch tb = new TestBatch())
			{
				string batch = Path.Combine(tb.Root, "Batches", TestBatch.BatchName), data = Path.Combine(batch, "PSData.mdb");
				TestDatabases.Execute(data, "DELETE FROM PartialMailingSegments; UPDATE AddressOutput SET BundleLevel = 130, TrayLevel = '10', Weight = 1 WHERE TrayNo = 1");
				TestDatabases.Execute(Path.Combine(batch, "PSInputs.mdb"), "UPDATE BatchSettings SET SettingValue = @p0 WHERE SettingName = 'Address Standardization Complete'", Date.ToString());

				Assert.Equal(Date, tb.Load().CASSCodedDate);
				DateTime before = DateTime.Now.AddSeconds(-1);
				using (var cn = DBUtilities.ConnectAccessDB(data, DBUtilities.DbPassword))
				using (IDbCommand cmd = cn.CreateCommand())
				{
					DBUtilities.OpenConnection(cn);
					DBUtilities.SaveeDocsDateAcceptedAMBatch(cn, 1, null);
					cmd.CommandText = "SELECT HasReducedOverflowPieces FROM PartialMailingSegments";
					Assert.Equal(true, cmd.ExecuteScalar());
				}
				SegmentData segment = Assert.Single(tb.Load().Segments);
				Assert.Equal(new[] { 1, 4 }, new[] { segment.ContainerStart, segment.ContainerEnd });
				Assert.InRange(segment.eDocsProcessedDate.Value, before, DateTime.Now);
				using (var cn = DBUtilities.ConnectAccessDB(data, DBUtilities.DbPassword))
					Assert.Equal(0.1875, DBUtilities.CalculateTotalSegmentWeightNoExcludesInPounds(cn, new[] { 1, 1 }));
			}
		}

		/// <summary>
		/// The postage statement of a metered mailing at the lowest rate, all single-piece rate (SP):
		/// RateCat is cut to 6 characters (tray 3's LTR-SPEX piece joins its LTR-SP line), the price
		/// type counts the pieces by the last 2 (all SP or EX: retail), and the postage affixed is
		/// the lowest Postage (TOP 1, a Single) times the pieces.
		/// </summary>
		[Fact]
		public void MeteredPostageStatement_CutsRateCats_PricesSinglePieceRates_AtTheLowestRate()
		{
			using (TestBatch tb = new TestBatch())
			{
				tb.SetInput("PaymentOption", "Metered");
				tb.SetInput("MeterMethod", "Lowest");
				TestDatabases.Execute(Path.Combine(tb.Root, "Batches", TestBatch.BatchName, "PSData.mdb"),
					"UPDATE AddressOutput SET RateCat = CASE SeqNo WHEN 8 THEN 'LTR-SPEX' ELSE 'LTR-SP' END; UPDATE AddressOutput SET Postage = 0.5 WHERE SeqNo = 10");

				SegmentMailingGroup group;
				createPostageStatementType statement = QualificationReportTests.Request<PostageStatementCreateRequest_262>(QualificationReportTests.Prepare(tb, out group),
					TaskMessageType.PostageStatementCreate).PostageStatementCreateRequest.CreatePostageStatement;

				Assert.Equal(new[] { "3", "1", "1" }, statement.PostageStatementLineItemData.Select(li => li.TotalPieces));
				Assert.All(statement.PostageStatementLineItemData, li => Assert.Equal(priceType.retail, li.PriceType));
				Assert.Equal(2.5, statement.PostageAffixedAmount);
			}
		}

		/// <summary>
		/// IMData as OBLEREN keeps it: the 'Batchpath' row CheckTables makes is found as "BatchPath" (text
		/// compares without case), and a mailing's batch path is the one whose last folder is its
		/// batch name, not one that only holds it. A column-type update that fails (eDocsIDs has no
		/// PrimaryKey index to drop) is rolled back, leaving the connection free for the next
		/// command. Old unfinished tasks go by DATEDIFF('d'), which counts day boundaries: 11 from
		/// 23:59:59 eleven days back, 10 from midnight ten days back.
		/// </summary>
		[Fact]
		public void IMData_SettingsIgnoreCase_BatchPathsGoByLastFolder_FailedUpdatesRollBack_AndOldTasksGoByDayBoundaries()
		{
			using (TestBatch tb = new TestBatch())
			{
				TestDatabases.Execute(tb.IMDataPath, "UPDATE eDocs_Program_Setting SET ControlValue = @p3; INSERT INTO eDocsTasks (JalviNoMailingID, SegmentID, TaskID, DateModified) VALUES (@p0, 1, 1, @p1), (@p0, 1, 2, @p2)",
					TestBatch.JalviNoMailingID, DateTime.Today.AddDays(-10).AddSeconds(-1), DateTime.Today.AddDays(-10), @"\b\ACME-OCT-2;\b\ACME-OCT");
				TestDatabases.Execute(tb.IMDataPath, "CREATE TABLE Configurations (SettingGroup TEXT, SettingKey TEXT, SettingValue TEXT)");

				Assert.Equal(new[] { @"\b\ACME-OCT-2", @"\b\ACME-OCT" }, new Settings().Get("BatchPath"));
				using (var cn = DBUtilities.ConnectIMData_AccessDB(tb.IMDataPath, DBUtilities.DbPassword))
				{
					DBUtilities.OpenConnection(cn);
					Assert.False(Maintenance.UpdateTables(cn));
					Maintenance.ClearOldUncompletedTasks(cn);
					Assert.Equal(new[] { 2 }, DBUtilities.RetrieveTasks(cn, TestBatch.JalviNoMailingID, 1).Select(t => t.TaskID));
					Assert.Equal(@"\b\ACME-OCT", DBUtilities.RetrieveBatchPathFromJalviNoID(cn, TestBatch.JalviNoMailingID, new Settings()));
				}
			}
		}
	}
}
