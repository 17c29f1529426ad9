using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using OBLEREN;
using OBLEREN.Common.eDocs.Enums;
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
		[Fact]
		public void PrintingASegmentsNoticeWritesItsFiguresToThePrinter()
		{
			string outFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
			DateTime started = DateTime.Now.AddSeconds(-1);
			using (TestBatch tb = new TestBatch())
			{
				TestDatabases.Execute(tb.IMDataPath, "INSERT INTO eDocsIDs (JalviNoMailingID, SegmentID, IDType, IDValue) VALUES (@p0, 2, 'PostageStatementID', 'PS-779')",
					TestBatch.JalviNoMailingID);
				SegmentData segment = tb.Load().Segments.FindBySegmentID(2);

				new PS3607P(segment, "PDF", "", false);
			}

			// Mono hands CUPS no job title (its StartDoc sets the title on a copy), so the PDF is the
			// new one in the folder, whatever its name.
			string text = null;
			for (Stopwatch watch = Stopwatch.StartNew(); text == null && watch.Elapsed.TotalSeconds < 60; Thread.Sleep(250))
			{
				FileInfo pdf = new DirectoryInfo(outFolder).Exists
					? new DirectoryInfo(outFolder).GetFiles("*.pdf").Where(f => f.LastWriteTime >= started).OrderBy(f => f.LastWriteTime).LastOrDefault()
					: null;
				if (pdf == null) continue;
				Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf.FullName + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
				string output = pdftotext.StandardOutput.ReadToEnd();
				pdftotext.WaitForExit();
				if (pdftotext.ExitCode == 0 && output.Contains("PS 3607P")) text = output;
			}

			Assert.True(text != null, "No PS 3607P PDF appeared in " + outFolder);
			// Segment 2 is trays 3 and 4: six 0.9 oz pieces (the removed one counts: no excludes).
			Assert.Contains("MAIL RELEASED", text);
			Assert.Contains("First-Class Mail", text);
			Assert.Contains("Letter -- AUTO", text);
			Assert.Contains("TOTAL Wt. 0.3378lbs. TOTAL TRAYS 2", text);
			Assert.Contains("POSTAGE STATEMENT ID PS-779", text);
			Assert.Contains("Acme Statements Inc PERMIT # PI 1234", text);
		}
	}
}
