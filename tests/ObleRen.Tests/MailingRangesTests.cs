using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JalviNo.IntelligentMail;
using Xunit;

namespace ObleRen.Tests
{
	public class MailingRangesTests
	{
		readonly string _dir = Path.Combine(Path.GetTempPath(), "ObleRenTests", Guid.NewGuid().ToString("N"));

		public MailingRangesTests()
		{
			TestDatabases.Create(Path.Combine(_dir, "IMData.mdb"), "IMData");
		}

		Mailing NewMailing(string mailerID)
		{
			Mailing m = new Mailing(_dir) { ProfileName = "Profile", BatchName = "Batch", USPSMailerID = mailerID, MailingDate = new DateTime(2026, 3, 2) };
			m.CreateMailing(false);
			return m;
		}

		static string Ranges(GenericRanges ranges)
		{
			return string.Join(",", ranges.Cast<GenericRange>().Select(r => r.StartSerialNumber + "-" + r.EndSerialNumber));
		}

		/// <summary>
		/// The job: a mailing is created and read back, and gets its mail piece, tray, pallet and
		/// package ranges. IMData from the schema has no PalletRanges, PackageBarcodeRanges or
		/// Configurations table: UpdateSchema makes them on open, through FixValidationRule (ADOX).
		/// </summary>
		[Fact]
		public void Mailing_IsReadBack_AndGetsEachKindOfRange()
		{
			int id = NewMailing("123456").JalviNoID;
			Mailing m = new Mailing(_dir);
			m.RetrieveMailing(id);

			Assert.Equal(new object[] { "Batch", "123456", new DateTime(2026, 3, 2) }, new object[] { m.BatchName, m.USPSMailerID, m.MailingDate });
			Assert.Equal("1-100", Ranges(m.GetIMBSerialNumberRanges(100, null)));
			Assert.Equal("1-3", Ranges(m.GetIMTLSerialNumberRanges(3)));
			Assert.Equal("1-2", Ranges(m.GetPalletSerialNumberRanges(2)));
			Assert.Equal("1-4", Ranges(m.GetIMPackageBCSerialNumberRanges(4)));
		}

		/// <summary>
		/// Given ranges are cut out of the mailer's available numbers; a request larger than what
		/// is left fails and takes nothing; the numbers around the cut stay available.
		/// </summary>
		[Fact]
		public void GivenRanges_AreSplitOut_AndRunOutWithoutTakingAny()
		{
			Mailing m = NewMailing("123456");
			m.GetIMBSerialNumberRanges(1, null);
			List<GenericRange> given = new List<GenericRange> { new GenericRange { USPSMailerID = "123456", StartSerialNumber = 500, EndSerialNumber = 509 } };

			Assert.Equal("500-507", Ranges(m.GetIMBSerialNumberRanges(8, given)));
			Assert.Throws<Exception>(() => m.GetIMBSerialNumberRanges(3, given));
			Assert.Equal("508-509", Ranges(m.GetIMBSerialNumberRanges(2, given)));
			Assert.Equal("2-499,510-512", Ranges(m.GetIMBSerialNumberRanges(501, null)));
		}

		/// <summary>
		/// Each USPS Mailer ID has its own numbers; a 9-digit one has 999999 of them.
		/// </summary>
		[Fact]
		public void EachMailerID_HasItsOwnSerialNumbers()
		{
			Mailing six = NewMailing("123456");
			Mailing nine = NewMailing("987654321");

			Assert.Equal("1-5", Ranges(six.GetIMTLSerialNumberRanges(5)));
			Assert.Equal("1-999999", Ranges(nine.GetIMTLSerialNumberRanges(999999)));
			Assert.Throws<Exception>(() => nine.GetIMTLSerialNumberRanges(1));
			Assert.Equal("6-6", Ranges(six.GetIMTLSerialNumberRanges(1)));
		}
	}
}
