/*
 * Builds and immediately prints a one-page PS 3607P mail release notice for one mailing segment.
 * Either constructor names the print job, stores the segment, and calls PrepareReport to fill the
 * text fields from the segment, its batch and two Access databases in the batch folder. It then
 * calls Print, which raises PrintPage and runs Doc_PrintPage to draw those fields. Doc_PrintPage
 * only reads the fields, so PrepareReport must run before Print. The second constructor also picks
 * the printer and paper tray, and chooses whether the job number goes into the job name and
 * footer.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using OBLEREN.Data;
using OBLEREN.Common;
using OBLEREN.Common.FendaVia;
using Enums = OBLEREN.Common.FendaVia.Enums;

namespace OBLEREN
{
	/// <summary>
	/// Prints the PS 3607P mail release notice for a segment.
	/// </summary>
	public class PS3607P
	{
		/// <summary>
		/// Print job name, made from the batch name or the job number plus a suffix ending in
		/// _PS3607P.
		/// </summary>
		private string _documentName = string.Empty;
		private readonly SegmentData _SegmentData;
		private string _mailingClass;
		private string _mailPieceSize;
		private string _sortLevel;
		private double _totalSegmentWeight;
		private int _totalSegmentTrayCount;
		private string _poOfMailingName;
		private string _poOfMailingCity;
		private string _poOfMailingFinanceNumber;
		private string _poOfMailingPhoneNumber;
		private string _poOfMailingState;
		private string _poOfMailingUnitIdNumber;
		private string _manifestSequenceNumber;
		/// <summary>
		/// When true, the job number replaces the batch name in the job name and is printed at the
		/// start of the footer.
		/// </summary>
		private bool _useVeracoreJobNumber;
		/// <summary>
		/// The batch job number, or a timestamp when the batch has none; only shown when
		/// _useVeracoreJobNumber is true.
		/// </summary>
		private string _veracoreJobNumber;

		/// <summary>
		/// Copy of the page's margin bounds in hundredths of an inch, taken at the start of each
		/// PrintPage call.
		/// </summary>
		private Rectangle _margins;

		/// <summary>
		/// Uses the default printer and tray, names the job from the batch name alone, and leaves
		/// the job-number flag false.
		/// </summary>
		public PS3607P(SegmentData sd)
		{
			_documentName = sd.ParentBatch.BatchName + "_PS3607P";
			PrintDocument doc = new PrintDocument();
			doc.DocumentName = _documentName;
			doc.PrintPage += new PrintPageEventHandler(Doc_PrintPage);
			this._SegmentData = sd;
			PrepareReport();
			// Print raises PrintPage on this thread, so the page has been drawn by the time the
			// constructor returns.
			doc.Print();
		}

		public PS3607P(SegmentData sd, string PrinterName, string PrinterTray, bool UseVeracoreJobNumber)
		{
			_useVeracoreJobNumber = UseVeracoreJobNumber;
			// A missing or blank batch job number falls back to the current local time as a
			// 14-digit yyyyMMddHHmmss string, so this value is never empty.
			_veracoreJobNumber = string.IsNullOrWhiteSpace(sd.ParentBatch.VeracoreJobNumber) ? DateTime.Now.ToString("yyyyMMddHHmmss") : sd.ParentBatch.VeracoreJobNumber;

			string suffix = string.Empty;
			// For combined letter-and-flat mailings the segment's size abbreviation is added, so
			// notices for different sizes get different names; e.g. batch B7 with abbreviation L
			// gives B7_L_PS3607P.
			if (sd.ParentBatch.MailingSize == Common.FendaVia.Enums.PresortSize.LetterAndFlat) suffix = "_" + sd.PresortSizeAbbreviation + "_PS3607P";
			else                                                                               suffix = "_PS3607P";

			if (_useVeracoreJobNumber) _documentName = _veracoreJobNumber + suffix;
			else _documentName = sd.ParentBatch.BatchName + suffix;

			PrintDocument doc = new PrintDocument() { DocumentName = _documentName };
			doc.PrinterSettings.PrinterName = PrinterName;

			// An empty tray name keeps the printer's default source. Otherwise the first source
			// whose trimmed name exactly equals PrinterTray is used, and if none matches the
			// default is kept without any error.
			if (PrinterTray != "")
			{
				foreach (PaperSource tmpPaperSource in doc.PrinterSettings.PaperSources)
				{
					if (tmpPaperSource.SourceName.Trim() == PrinterTray)
					{
						doc.DefaultPageSettings.PaperSource = tmpPaperSource;
						break;
					}
				}
			}
			doc.PrintPage += new PrintPageEventHandler(Doc_PrintPage);
			this._SegmentData = sd;
			PrepareReport();
			doc.Print();
		}

		/// <summary>
		/// Fills the fields Doc_PrintPage draws that are not read straight from _SegmentData: class
		/// and size labels from the enums, mail-from post office details from the InputDefaults
		/// settings in PSInputs.mdb, and the sort level, weight in pounds and tray count for the
		/// segment's container range from PSData.mdb.
		/// </summary>
		private void PrepareReport()
		{
			USPSMailing.formType tmpFormType = _SegmentData.ParentBatch.MailingClass;
			// A class with no matching case leaves _mailingClass unchanged, which is null on a
			// newly built object.
			switch (tmpFormType)
			{
				case USPSMailing.formType.PM:
					_mailingClass = "Priority Mail";
					break;
				case USPSMailing.formType.FC:
					_mailingClass = "First-Class Mail";
					break;
				case USPSMailing.formType.SM:
					_mailingClass = "Standard Mail";
					break;
				case USPSMailing.formType.BP:
					_mailingClass = "Bound Printer Matters";
					break;
				case USPSMailing.formType.PE:
					_mailingClass = "Periodicals";
					break;
				case USPSMailing.formType.PP:
					_mailingClass = "Parcel Post";
					break;
				case USPSMailing.formType.PS:
					_mailingClass = "Parcel Select";
					break;
				case USPSMailing.formType.ML:
					_mailingClass = "Media/Library Mail";
					break;
				case USPSMailing.formType.IM:
					_mailingClass = "International Mailing";
					break;
			}

			Enums.PresortSize tmpPresortSize = _SegmentData.PresortSize;
			// Only Flat, Letter and Postcard are mapped. Any other size leaves _mailPieceSize
			// null, which the string concatenation on the page renders as empty, so that line then
			// begins with " -- ".
			switch (tmpPresortSize)
			{
				case Enums.PresortSize.Flat:
					_mailPieceSize = "Flat";
					break;
				case Enums.PresortSize.Letter:
					_mailPieceSize = "Letter";
					break;
				case Enums.PresortSize.Postcard:
					_mailPieceSize = "Card";
					break;
			}

			//Retrieve mail from PO information
			using (OleDbConnection cnBatchData = DBUtilities.ConnectAccessDB(Path.Combine(_SegmentData.ParentBatch.BatchPath, "PSInputs.mdb"), "<db-password>"))
			{
				DBUtilities.OpenConnection(cnBatchData);

				_poOfMailingName = DBUtilities.RetrieveSetting(cnBatchData, "InputDefaults", "MailFromPoName");
				_poOfMailingPhoneNumber = DBUtilities.RetrieveSetting(cnBatchData, "InputDefaults", "MailFromPhoneNumber");
				_poOfMailingFinanceNumber = DBUtilities.RetrieveSetting(cnBatchData, "InputDefaults", "MailFromFinanceNumber");
				_poOfMailingUnitIdNumber = DBUtilities.RetrieveSetting(cnBatchData, "InputDefaults", "MailFromUnitIdNumber");
				_poOfMailingCity = DBUtilities.RetrieveSetting(cnBatchData, "InputDefaults", "MailFromCity");
				_poOfMailingState = DBUtilities.RetrieveSetting(cnBatchData, "InputDefaults", "MailFromState");
				_manifestSequenceNumber = DBUtilities.RetrieveSetting(cnBatchData, "InputDefaults", "ManifestSeqNo");
			}

			//Retrieve sortation level, total weight and total tray count
			using (OleDbConnection cnBatchData = DBUtilities.ConnectAccessDB(Path.Combine(_SegmentData.ParentBatch.BatchPath, "PSData.mdb"), "<db-password>"))
			{
				// The segment's start and end container IDs, passed as a two-element array to each
				// of the three range queries below.
				int[] rangeInts = new int[]{_SegmentData.ContainerStart, _SegmentData.ContainerEnd};

				DBUtilities.OpenConnection(cnBatchData, 10);

				_sortLevel = DBUtilities.RetrieveMailRangeAutomationInfo(cnBatchData, rangeInts);
				_totalSegmentWeight = DBUtilities.CalculateTotalSegmentWeightNoExcludesInPounds(cnBatchData, rangeInts);
				_totalSegmentTrayCount = DBUtilities.CalculateTotalSegmentTrayCountNoExcludes(cnBatchData, rangeInts);
			}
		}

		/// <summary>
		/// Lays the notice out from top to bottom in inches. Each DrawString centres its text on
		/// xOffset, then yTextPosition moves down by a fixed step of 0.35 or 0.5 inch; doubled
		/// steps leave blank gaps.
		/// </summary>
		private void Doc_PrintPage(object sender, PrintPageEventArgs e)
		{
			// The notice is always a single page, so the print loop ends after this call.
			e.HasMorePages = false;
			// MarginBounds is in hundredths of an inch whatever PageUnit is set to, so dividing by
			// 100 gives inches. xOffset is the centre of the printable area: for example, Left 100
			// and Width 650 give 3.25 + 1.0 = 4.25 inches.
			float xOffset = e.MarginBounds.Width/100.0f/2 + e.MarginBounds.Left/100.0f;
			float leftTextMargin = e.MarginBounds.Left/100.0f;
			float lineHeight; 
			float yTextPosition = e.MarginBounds.Top/100.0f;
			StringFormat centeredStringFormat = new StringFormat();
			centeredStringFormat.Alignment = StringAlignment.Center;
			_margins = e.MarginBounds;
						
			// Set before any drawing so that the inch values computed above and the MeasureString
			// height below share one unit.
			e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Inch;
			using (Font font2 = new Font("Arial", (float)28))
			using (Font font4 = new Font("Arial", (float)18))
			using (Font font5 = new Font("Arial", (float)16))
			using (Font font6 = new Font("Arial", (float)14))
			using (Font font7 = new Font("Arial", (float)12))
			{
				e.Graphics.DrawString("MAIL RELEASED", font2, System.Drawing.Brushes.Black, xOffset, yTextPosition, centeredStringFormat);
				yTextPosition = yTextPosition + (float)0.35;
				e.Graphics.DrawString("1 of 1", font6, System.Drawing.Brushes.Black, xOffset, yTextPosition, centeredStringFormat);
				yTextPosition = yTextPosition + (float)0.5;
				e.Graphics.DrawString(_mailingClass, font4, System.Drawing.Brushes.Black, xOffset, yTextPosition, centeredStringFormat);
				yTextPosition = yTextPosition + (float)0.35;
				e.Graphics.DrawString(_mailPieceSize + " -- " + _sortLevel, font4, System.Drawing.Brushes.Black, xOffset, yTextPosition, centeredStringFormat);
				yTextPosition = yTextPosition + (float)0.5;
                e.Graphics.DrawString("TOTAL Wt. " + _totalSegmentWeight.ToString() + "lbs. TOTAL TRAYS " + _totalSegmentTrayCount.ToString(), font5, System.Drawing.Brushes.Black, xOffset, yTextPosition, centeredStringFormat);
                yTextPosition = yTextPosition + (float)0.5;
				e.Graphics.DrawString(_SegmentData.ParentBatch.PermitInformation.PermitHolderName + " PERMIT # " + _SegmentData.ParentBatch.PermitInformation.PermitType.ToString() +" " + _SegmentData.ParentBatch.PermitInformation.PermitNumber, font6, System.Drawing.Brushes.Black, xOffset, yTextPosition, centeredStringFormat);
				yTextPosition = yTextPosition + (float)0.5;
				e.Graphics.DrawString("Date of Mail Release to USPS Operations " + _SegmentData.MailingDate.ToString(), font5, System.Drawing.Brushes.Black, xOffset, yTextPosition, centeredStringFormat);
				yTextPosition = yTextPosition + (float)0.5;
				e.Graphics.DrawString("POSTAGE STATEMENT ID " + _SegmentData.IMSegment.PostageStatementID, font5, System.Drawing.Brushes.Black, xOffset, yTextPosition, centeredStringFormat);
				yTextPosition = yTextPosition + (float)0.5;
				yTextPosition = yTextPosition + (float)0.5;
				e.Graphics.DrawString(_poOfMailingName + " " + _SegmentData.ParentBatch.POofMailingZip, font5, System.Drawing.Brushes.Black, xOffset, yTextPosition, centeredStringFormat);
				yTextPosition = yTextPosition + (float)0.5;
				yTextPosition = yTextPosition + (float)0.5;
				// Twice the height of one line of the name, so the long mail-from line can wrap
				// onto a second line inside a rectangle that spans the full margin width from the
				// left margin.
				lineHeight = e.Graphics.MeasureString(_poOfMailingName, font6).Height * 2;
				e.Graphics.DrawString(_poOfMailingName + ", " + _poOfMailingFinanceNumber + ", " + _poOfMailingFinanceNumber + "-" + _poOfMailingUnitIdNumber + ", " + _poOfMailingCity + ", " + _poOfMailingState + ", " + _SegmentData.ParentBatch.POofMailingZip + ", " + _poOfMailingPhoneNumber, font6, System.Drawing.Brushes.Black, new RectangleF(leftTextMargin, yTextPosition, _margins.Width / 100.0f, lineHeight), centeredStringFormat);
				// Moves past both possible wrapped lines plus the usual half-inch gap.
				yTextPosition = yTextPosition + (lineHeight + .5f);
				e.Graphics.DrawString("PS 3607P", font5, System.Drawing.Brushes.Black, xOffset, yTextPosition, centeredStringFormat);
				yTextPosition = yTextPosition + (float)0.5;
				// The footer is anchored at the bottom-right margin corner with Far alignment on
				// both axes, so the text ends at the right margin and rests on the bottom margin.
				// Without the flag it starts with a space before the batch name.
				e.Graphics.DrawString((_useVeracoreJobNumber ? _veracoreJobNumber : "") + " " + _SegmentData.ParentBatch.BatchName + " (" + _manifestSequenceNumber + ")", font7, System.Drawing.Brushes.Black, _margins.Right / 100.0f, _margins.Bottom / 100.0f, new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Far });
			}
		}
	}
}
