using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OBLEREN;
using Xunit;

// The program keeps its local settings in one machine-wide file (ObleRen.config under
// CommonApplicationData), so tests that write it must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObleRen.Tests
{
	/// <summary>
	/// A small presorted mailing made from the Jet stand-in's schema, in a fresh folder under the
	/// temp directory: the master PSInputs.mdb (pointing at IMData and listing the batch), IMData.mdb
	/// (the mailing's row; the eDocs tables made by Settings.CheckTables), and one batch folder with
	/// PSInputs.mdb and PSData.mdb. The mailing is First-Class full-service automation letters on a
	/// permit imprint: 4 trays of 3 pieces, one piece removed (SequenceRemoved), in two partial
	/// mailing segments (trays 1-2 and 3-4). ObleRen.config is written to point at the master
	/// PSInputs.mdb (UpdateBilling off, the FAKE environment), and put back as it was on Dispose.
	/// </summary>
	public sealed class TestBatch : IDisposable
	{
		public const string BatchName = "ACME-OCT";
		public const string JalviNoMailingID = "4242";
		public const string MailerID = "123456";
		public const int PieceCount = 11;

		/// <summary>The folder everything is made in; deleted on Dispose.</summary>
		public readonly string Root;
		/// <summary>The folder of the master PSInputs.mdb (Local.MasterInputsPath).</summary>
		public readonly string MasterInputsPath;
		/// <summary>The IMData.mdb file (Settings.IMDataPath).</summary>
		public readonly string IMDataPath;
		/// <summary>
		/// The batch folder, holding PSInputs.mdb and PSData.mdb, written as the presort software
		/// writes paths (with backslashes, which MONO_IOMAP=all maps), so the program takes the
		/// batch name from its last part.
		/// </summary>
		public readonly string BatchPath;

		private readonly string _configFile;
		private readonly byte[] _savedConfig;

		public TestBatch()
		{
			Root = Path.Combine(Path.GetTempPath(), "ObleRenTest-" + Guid.NewGuid().ToString("N"));
			MasterInputsPath = Path.Combine(Root, "Master");
			string imDataFolder = Path.Combine(Root, "IMData");
			IMDataPath = Path.Combine(imDataFolder, "IMData.mdb");
			string batchFolder = Path.Combine(Root, "Batches", BatchName);
			BatchPath = batchFolder.Replace('/', '\\');

			_configFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ObleRen", "ObleRen.config");
			_savedConfig = File.Exists(_configFile) ? File.ReadAllBytes(_configFile) : null;

			DateTime cassDate = DateTime.Today.AddDays(-10);
			DateTime runDate = DateTime.Today.AddDays(-1);

			// Master PSInputs.mdb
			string master = TestDatabases.Create(Path.Combine(MasterInputsPath, "PSInputs.mdb"), "MasterPSInputs");
			TestDatabases.Execute(master, "INSERT INTO AM_Program_Setting (Setting_Name, Setting_Order, Setting_Value) VALUES ('IntelligentMail', 'IntelligentMailDatabasePath', @p0)", imDataFolder.Replace('/', '\\'));
			foreach (var setting in new[] {
				new object[] { "Path", BatchPath },
				new object[] { "BatchRunCompleteTimestamp", runDate.ToString("yyyy-MM-dd HH:mm:ss") },
				new object[] { "Address Standardization Complete", cassDate.ToString("yyyy-MM-dd HH:mm:ss") } })
				TestDatabases.Execute(master, "INSERT INTO BatchSettings (BatchName, SettingName, SettingValue) VALUES (@p0, @p1, @p2)", BatchName, setting[0], setting[1]);

			// IMData.mdb
			TestDatabases.Create(IMDataPath, "IMData");
			TestDatabases.Execute(IMDataPath, "INSERT INTO Mailings (JalviNoID, ProfileName, [TimeStamp], BatchName, USPSMailerID, MailingDate) VALUES (@p0, 'Acme Statements', @p1, @p2, @p3, @p4)",
				int.Parse(JalviNoMailingID), runDate, BatchName, MailerID, MailingDate);
			TestDatabases.Execute(IMDataPath, "INSERT INTO MailPieceRanges (JalviNoMailingID, USPSMailerID, StartSerialNumber, EndSerialNumber, IsAvailable, TMMAssignedRange) VALUES (@p0, @p1, 100001, 100012, @p2, @p2)",
				int.Parse(JalviNoMailingID), MailerID, false);

			// The batch's PSInputs.mdb
			string inputs = TestDatabases.Create(Path.Combine(batchFolder, "PSInputs.mdb"), "BatchPSInputs");
			string[,] inputDefaults =
			{
				{ "IMMailingID", JalviNoMailingID },
				{ "IMUSPSMailerID", MailerID },
				{ "IMBServiceType", "2" },            // full service
				{ "ClassofMail", "0" },               // First-Class
				{ "ClassofSize", "Letter" },
				{ "MailingDate", MailingDate.ToString("yyyy-MM-dd") },
				{ "PieceWeights", "Identical" },
				{ "PaymentOption", "PermitImprint" },
				{ "MeterMethod", "" },
				{ "PermitHolderName", "Acme Statements Inc" },
				{ "PermitHolderPermitNo", "1234" },
				{ "PermitHolderCRID", "7654321" },
				{ "PermitHolderMailerID", MailerID },
				{ "PermitHolderPaymentAccountNumber", "" },
				{ "PermitZipP4", "554011234" },
				{ "MailingAgentName", "" },
				{ "MailingPreparedForName", "" },
				{ "MailFromZip", "55401" },
				{ "MailFromLocaleKey", "E55401" },
				{ "MailFromPoName", "Minneapolis Main Post Office" },
				{ "MailFromPhoneNumber", "6125550100" },
				{ "MailFromFinanceNumber", "265432" },
				{ "MailFromUnitIdNumber", "001" },
				{ "MailFromCity", "Minneapolis" },
				{ "MailFromState", "MN" },
				{ "ManifestSeqNo", "1" },
				{ "EntryDiscount", "False" },
				{ "NonMachinable", "False" },
				{ "MoveUpdateMethod", "2" },          // NCOALink
				{ "UseCertifiedMail", "False" },
				{ "ReturnReceipt", "" },
				{ "UseBulkMail", "False" },
				{ "CSAID", "" },
				{ "AutomatedBillingURL", "" },
			};
			for (int i = 0; i < inputDefaults.GetLength(0); i++)
				TestDatabases.Execute(inputs, "INSERT INTO InputDefaults (ControlName, ControlValue) VALUES (@p0, @p1)", inputDefaults[i, 0], inputDefaults[i, 1]);
			foreach (var setting in new[] {
				new object[] { "ProfileName", "Acme Statements" },
				new object[] { "_DateCreated", runDate.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss") },
				new object[] { "Presort Mailing Complete", runDate.ToString("yyyy-MM-dd HH:mm:ss") },
				new object[] { "Address Standardization Complete", cassDate.ToString("yyyy-MM-dd HH:mm:ss") } })
				TestDatabases.Execute(inputs, "INSERT INTO BatchSettings (BatchName, SettingName, SettingValue) VALUES (@p0, @p1, @p2)", BatchName, setting[0], setting[1]);
			TestDatabases.Execute(inputs, "INSERT INTO ReportSettings ([Print]) VALUES (@p0)", true);

			// The batch's PSData.mdb: trays 1-2 are 5-digit trays, 3-4 AADC trays (TrayLevel 8 and
			// 18), all 1-foot letter trays (TraySize 0), automation First-Class letters (SortLevel 0).
			string data = TestDatabases.Create(Path.Combine(batchFolder, "PSData.mdb"), "PSData");
			string[] zips = { "55401", "55402", "56001", "57001" };
			int seqNo = 0;
			for (int tray = 1; tray <= 4; tray++)
			{
				string trayLevel = tray <= 2 ? "8" : "18";
				string rateCat = tray <= 2 ? "LTR-AB" : "LTR-AT";
				for (int piece = 1; piece <= 3; piece++)
				{
					seqNo++;
					string imb = "00" + "311" + MailerID + (100000 + seqNo).ToString("D9") + zips[tray - 1] + "1234" + "01";
					TestDatabases.Execute(data, "INSERT INTO AddressOutput (SeqNo, TrayNo, TrayLevel, TraySize, SortLevel, BundleLevel, BundleNo, RateCat, Weight, Postage, ProcessAsFlat, IMB) VALUES (@p0, @p1, @p2, 0, 0, 0, 0, @p3, 0.9, @p4, @p5, @p6)",
						seqNo, tray, trayLevel, rateCat, tray <= 2 ? 0.593 : 0.622, false, imb);
				}
				TestDatabases.Execute(data, "INSERT INTO TrayTagOutput (TrayNo, TrayLevel, TraySize, InPallet, PalletID, SumOfWeight, CountOfTrayNo, IMSerialNumber, FirstOfZip) VALUES (@p0, @p1, 0, @p2, 0, 2.7, 3, @p3, @p4)",
					tray, trayLevel, false, (200000 + tray).ToString("D9"), zips[tray - 1]);
			}
			TestDatabases.Execute(data, "INSERT INTO SequenceRemoved (SequenceNo) VALUES (12)");
			TestDatabases.Execute(data, "INSERT INTO PartialMailingSegments (SegmentID, StartContainerID, EndContainerID, HasReducedOverflowPieces) VALUES (1, 1, 2, @p0)", false);
			TestDatabases.Execute(data, "INSERT INTO PartialMailingSegments (SegmentID, StartContainerID, EndContainerID, HasReducedOverflowPieces) VALUES (2, 3, 4, @p0)", false);
			TestDatabases.Execute(data, "INSERT INTO PresortMailingData (Keyword, KeywordValue) VALUES ('FCMSingleRateCatUsed', 'LTR-MS')");

			// ObleRen.config, through the program's own settings class.
			Settings.LocalSettings local = new Settings.LocalSettings();
			local.MasterInputsPath = MasterInputsPath;
			local.UpdateBilling = false;
			local.RuntimeEnvironment = OBLEREN.Common.eDocs.Enums.RuntimeEnvironment.FAKE;
			local.CertificationName = "Pat Mailer";
			local.CertificationPhoneArea = "612";
			local.CertificationPhonePrefix = "555";
			local.CertificationPhoneLast4 = "0100";
			local.Save();

			// The program makes its eDocs tables in IMData itself.
			if (!new Settings().CheckTables())
				throw new Exception("Settings.CheckTables failed on " + IMDataPath);
		}

		/// <summary>The mailing date the batch's InputDefaults hold.</summary>
		public static DateTime MailingDate
		{
			get { return new DateTime(2026, 12, 15); }
		}

		/// <summary>
		/// A started timer that, ten times a second, answers each open window isBox picks (the
		/// program's message boxes, which are forms under Mono) with answer, noting its title in
		/// boxes. Disposing it stops it.
		/// </summary>
		public static Timer AnswerBoxes(List<string> boxes, Func<Form, bool> isBox, Action<Form> answer)
		{
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(isBox).ToList().ForEach(f => { boxes.Add(f.Text); answer(f); });
			timer.Start();
			return timer;
		}

		/// <summary>Sets one InputDefaults value of the batch's PSInputs.mdb (adds it when missing).</summary>
		public void SetInput(string controlName, string value)
		{
			string inputs = Path.Combine(Root, "Batches", BatchName, "PSInputs.mdb");
			TestDatabases.Execute(inputs, "DELETE FROM InputDefaults WHERE ControlName = @p0", controlName);
			TestDatabases.Execute(inputs, "INSERT INTO InputDefaults (ControlName, ControlValue) VALUES (@p0, @p1)", controlName, value);
		}

		/// <summary>The batch as the program loads it (BatchData.RetrieveSettings); fails the test when it does not load.</summary>
		public BatchData Load()
		{
			BatchData batch = new BatchData(BatchPath, new Settings());
			Assert.True(batch.RetrieveSettings(), batch.ErrorMessage);
			return batch;
		}

		public void Dispose()
		{
			if (_savedConfig != null)
				File.WriteAllBytes(_configFile, _savedConfig);
			else if (File.Exists(_configFile))
				File.Delete(_configFile);
			try { Directory.Delete(Root, true); }
			catch (IOException) { }
		}
	}
}
