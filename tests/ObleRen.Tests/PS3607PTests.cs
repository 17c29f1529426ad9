using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using OBLEREN;
using Xunit;

namespace ObleRen.Tests
{
	/// <summary>
	/// Printing a segment's PS 3607P through CUPS to the PDF printer that .ci/run sets up
	/// (printer-driver-cups-pdf's queue "PDF", which writes the job's user's ~/PDF); the page's text
	/// is read back with pdftotext (poppler-utils).
	/// </summary>
	public class PS3607PTests
	{
		static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

		static string[] Pdfs()
		{
			return Directory.Exists(Folder) ? Directory.GetFiles(Folder, "*.pdf") : new string[0];
		}

		/// <summary>
		/// The text of a PDF printed besides the given ones, pumping window messages while waiting;
		/// null when none came within a minute. Mono hands CUPS no job title (its StartDoc sets
		/// the title on a copy), so the PDF is the new one in the folder, whatever its name.
		/// </summary>
		static string PrintedBesides(string[] before)
		{
			for (Stopwatch watch = Stopwatch.StartNew(); watch.Elapsed.TotalSeconds < 60; Thread.Sleep(100))
			{
				Application.DoEvents();
				string pdf = Pdfs().Except(before).FirstOrDefault();
				if (pdf == null) continue;
				Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
				string text = pdftotext.StandardOutput.ReadToEnd();
				pdftotext.WaitForExit();
				if (pdftotext.ExitCode != 0 || !text.Contains("PS 3607P")) continue;
				File.Delete(pdf);
				return text;
			}
			return null;
		}

		[Fact]
		public void PrintingASegmentsNoticeWritesItsFiguresToThePrinter()
		{
			string[] before = Pdfs();
			using (TestBatch tb = new TestBatch())
			{
				TestDatabases.Execute(tb.IMDataPath, "INSERT INTO eDocsIDs (JalviNoMailingID, SegmentID, IDType, IDValue) VALUES (@p0, 2, 'PostageStatementID', 'PS-779')",
					TestBatch.JalviNoMailingID);
				SegmentData segment = tb.Load().Segments.FindBySegmentID(2);

				new PS3607P(segment, "PDF", "", false);
			}

			string text = PrintedBesides(before);
			Assert.True(text != null, "No PS 3607P came out of the PDF printer.");
			// Segment 2 is trays 3 and 4: six 0.9 oz pieces (the removed one counts: no excludes).
			Assert.Contains("MAIL RELEASED", text);
			Assert.Contains("First-Class Mail", text);
			Assert.Contains("Letter -- AUTO", text);
			Assert.Contains("TOTAL Wt. 0.3378lbs. TOTAL TRAYS 2", text);
			Assert.Contains("Acme Statements Inc PERMIT # PI 1234", text);
			Assert.Contains("POSTAGE STATEMENT ID PS-779", text);
		}

		[Fact]
		public void SendingASegmentPrintsItsNoticeOnceItsStatementIsAccepted()
		{
			string[] before = Pdfs();
			List<string> boxes = new List<string>();
			using (TestBatch tb = new TestBatch())
			using (frmMain main = new frmMain())
			using (TestBatch.AnswerBoxes(boxes, f => f != main, f => f.Close()))
			{
				Settings settings = new Settings();
				settings.Local.EnablePS3607P = true;
				settings.Local.PrintOpt.AutoPrintAfterSubmission = true;
				main.Show();
				Application.DoEvents();
				main.tvBatches.SelectedNode = main.tvBatches.Nodes[0];
				main.cboSegments.SelectedIndex = 1;

				// The FAKE environment accepts each task; the statement's ID is then -1.
				main.btnProcess.PerformClick();
				string text = PrintedBesides(before);

				Assert.Empty(boxes);
				Assert.True(text != null, "No PS 3607P came out of the PDF printer.");
				Assert.Contains("TOTAL Wt. 0.3378lbs. TOTAL TRAYS 2", text);
				Assert.Contains("POSTAGE STATEMENT ID -1", text);
				for (Stopwatch watch = Stopwatch.StartNew(); main._appState != frmMain.AppState.Ready && watch.Elapsed.TotalSeconds < 20; Thread.Sleep(20))
					Application.DoEvents();
			}
		}
	}
}
