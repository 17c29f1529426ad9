using System;
using System.Data;
using System.Globalization;
using System.IO;
using JalviNo.IntelligentMail;
using JalviNo.SharedLib;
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
		/// Dates: 004 UpdateSchema adds Mailings.MailingDate and fills it from [TimeStamp];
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
		/// Jet DDL through 005 JetDBSchemaUpdater, as 001 CheckTableKeys uses it: a
		/// primary index (one to a table), a column added with a default (Null in the rows already
		/// there), DROP INDEX ... ON, and SELECT ... INTO keeping the column types.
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
				TestDatabases.Execute(path, "INSERT INTO eDocsIDs (JalviNoMailingID, SegmentID, IDType) VALUES ('2', 1, 'MailingGroupID')");
				updater.RemoveIndex("eDocsIDs", "PrimaryKey", null);
				Assert.False(schema.IndexExists("eDocsIDs", "PrimaryKey"));
				updater.CopyTable("eDocsIDs", "eDocsIDsCopy", null);

				Assert.Equal(50, schema.GetFieldSize("eDocsIDsCopy", "IDType"));
				using (IDbCommand cmd = cn.CreateCommand())
				{
					cmd.CommandText = "SELECT DateAdded FROM eDocsIDsCopy ORDER BY JalviNoMailingID";
					using (IDataReader reader = cmd.ExecuteReader())
					{
						Assert.True(reader.Read() && reader.IsDBNull(0));
						Assert.True(reader.Read());
						Assert.Equal(new DateTime(1899, 12, 30), reader.GetDateTime(0));
					}
				}
			}
		}

		/// <summary>
		/// The program's own Jet SQL (001, not yet in the build, hence run here as it sends it):
		/// each statement gives Jet's value, of the .NET type the code casts to. {date} is a date
		/// written in the local format, as DateTime.ToString() gives it.
		/// </summary>
		[Theory]
		// DBUtilities.RetrieveBatchSettingDate / RetrieveQualifiedBatches: CDATE of local-format text, cast (DateTime)
		[InlineData("MasterPSInputs", null, "SELECT CDATE(SettingValue) as SettingValue FROM [BatchSettings] WHERE  SettingName = 'BatchRunCompleteTimestamp'", "2024-03-04 10:11:12", "DateTime")]
		// Maintenance.ClearOldUncompletedTasks: DATEDIFF('d') counts day boundaries
		[InlineData("IMData", null, "SELECT COUNT(*) FROM eDocsTasks WHERE DateCompleted IS NULL AND DATEDIFF('d', DateModified, '2024-03-15 08:00:00') > 10 ", "1", "Int32")]
		// DBUtilities.CalculateTotalSegmentWeightNoExcludesInPounds: Fix and '/' in Double, SUM cast (double)
		[InlineData("PSData", null, "SELECT SUM(Fix(Weight/16 * 10000 + 0.5)) as TotalWeight FROM AddressOutput WHERE SortLevel <> 26 AND TrayNo >= 1 AND TrayNo <= 2", "4563", "Double")]
		// PostageStatement line items: Left(RateCat,6)
		[InlineData("PSData", null, "SELECT Left(RateCat,6) AS RateCat FROM AddressOutput WHERE SeqNo NOT IN (SELECT SequenceNo FROM SequenceRemoved) ORDER BY TrayNo", "LTRAUT", "String")]
		// PostageStatement.GetPriceType: Right(RateCat, 2), COUNT cast (int)
		[InlineData("PSData", null, "SELECT COUNT(*) FROM AddressOutput WHERE SeqNo NOT IN (SELECT SequenceNo FROM SequenceRemoved) AND Right(RateCat, 2) <> 'SP' AND Right(RateCat, 2) <> 'EX'", "1", "Int32")]
		// PostageStatement.GetLowestRate: TOP 1, Postage cast (float)
		[InlineData("PSData", null, "SELECT TOP 1  Postage FROM  AddressOutput WHERE  SeqNo NOT IN (SELECT SequenceNo FROM SequenceRemoved) AND  TrayNo >= 1 AND TrayNo <= 2 AND  SortLevel <> 26 ORDER BY  Postage ASC ", "0.5", "Single")]
		// PartialMailingSegmentCollection.ResetSegments: the YES literal, read back as a Yes/No
		[InlineData("PSData", new[] { "DELETE FROM PartialMailingSegments", "INSERT INTO PartialMailingSegments (SegmentID, StartContainerID, EndContainerID, ReportsPrintedDate, eDocsProcessedDate, HasReducedOverflowPieces) VALUES (1, 2, 3, NULL, NULL, YES)" },
			"SELECT HasReducedOverflowPieces FROM PartialMailingSegments", "True", "Boolean")]
		// PartialMailingSegmentCollection.ResetSegments: TrayNo cast (short)
		[InlineData("PSData", null, "SELECT * FROM TrayTagOutput WHERE TrayLevel <> '24' ORDER BY TrayNo ASC ", "2", "Int16")]
		// DBUtilities.SaveeDocsDateAcceptedAMBatch writes local-format text; PartialMailingSegmentCollection.Load casts (DateTime?)
		[InlineData("PSData", new[] { "UPDATE [PartialMailingSegments] SET eDocsProcessedDate = '{date}' WHERE  SegmentID = 1;" }, "SELECT eDocsProcessedDate FROM PartialMailingSegments", "2024-03-04 10:11:12", "DateTime")]
		// Settings.CheckTables makes the table and writes 'Batchpath'; DBUtilities.RetrieveSetting reads 'BatchPath': Jet compares text without case
		[InlineData("IMData", new[] { "CREATE TABLE eDocs_Program_Setting (ControlName TEXT, ControlValue TEXT)", "INSERT INTO eDocs_Program_Setting (ControlName, ControlValue) VALUES ('Batchpath', '')" },
			"SELECT ControlValue FROM [eDocs_Program_Setting] WHERE  ControlName = 'BatchPath'", "", "String")]
		public void JetSql_GivesJetValueAndType(string schema, string[] statements, string query, string expected, string type)
		{
			string path = NewDatabase(schema);
			string date = Date.ToString();
			if (schema == "MasterPSInputs")
				TestDatabases.Execute(path, "INSERT INTO BatchSettings VALUES ('B', 'BatchRunCompleteTimestamp', @p0)", date);
			if (schema == "IMData")
				TestDatabases.Execute(path, "CREATE TABLE eDocsTasks (TaskID INT, DateModified DATETIME, DateCompleted DATETIME);" +
					"INSERT INTO eDocsTasks VALUES (1, '2024-03-04 23:59:00', NULL), (2, '2024-03-05 00:00:01', NULL)");
			if (schema == "PSData")
				TestDatabases.Execute(path, "INSERT INTO AddressOutput (SeqNo, TrayNo, SortLevel, RateCat, Weight, Postage, ProcessAsFlat) VALUES " +
					"(1, 2, 20, 'LTRAUTSP', 3, 1, 1), (2, 1, 20, 'LTRAUTEX', 3.3, 0.5, 0), (3, 1, 20, 'FLTAUTXX', 1, 0.25, 0), (4, 3, 26, 'LTRAUTXX', 1, 0.1, 1);" +
					"INSERT INTO SequenceRemoved VALUES (3);" +
					"INSERT INTO TrayTagOutput (TrayNo, TrayLevel) VALUES (3, '10'), (1, '24'), (2, '10');" +
					"INSERT INTO PartialMailingSegments (SegmentID, StartContainerID, EndContainerID) VALUES (1, 2, 3)");

			using (IDbConnection cn = TestDatabases.Open(path))
			using (IDbCommand cmd = cn.CreateCommand())
			{
				foreach (string statement in statements ?? new string[0])
				{
					cmd.CommandText = statement.Replace("{date}", date);
					cmd.ExecuteNonQuery();
				}
				cmd.CommandText = query;
				object value = cmd.ExecuteScalar();

				Assert.Equal(type, value.GetType().Name);
				Assert.Equal(expected, value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value, CultureInfo.InvariantCulture));
			}
		}
	}
}
