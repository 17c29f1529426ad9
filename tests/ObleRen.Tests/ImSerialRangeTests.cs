using System;
using System.IO;
using JalviNo.IntelligentMail;
using Xunit;

namespace ObleRen.Tests
{
	public class ImSerialRangeTests
	{
		/// <summary>
		/// 004 IM serial ranges on an IMData made from the schema: two mailings get consecutive
		/// numbers of their mailer ID, and the remaining-count check warns once more than 90 % of
		/// the given range is used.
		/// </summary>
		[Fact]
		public void Mailings_GetConsecutiveSerialNumbers_AndTheRemainingCountWarns()
		{
			string dir = Path.Combine(Path.GetTempPath(), "ObleRenTests", Guid.NewGuid().ToString("N"));
			TestDatabases.Create(Path.Combine(dir, "IMData.mdb"), "IMData");

			Mailing first = new Mailing(dir) { ProfileName = "Profile", BatchName = "Batch1", USPSMailerID = "123456", MailingDate = new DateTime(2024, 3, 4) };
			first.CreateMailing(false);
			MailPieceRanges firstRanges = first.GetIMBSerialNumberRanges(100, null);
			Mailing second = new Mailing(dir) { ProfileName = "Profile", BatchName = "Batch2", USPSMailerID = "123456", MailingDate = new DateTime(2024, 3, 5) };
			second.CreateMailing(false);
			MailPieceRanges secondRanges = second.GetIMBSerialNumberRanges(50, null);

			Assert.Equal(new[] { 1, 2 }, new[] { first.JalviNoID, second.JalviNoID });
			MailPieceRange taken = Assert.IsType<MailPieceRange>(Assert.Single(secondRanges));
			Assert.Equal(new[] { 101, 150 }, new[] { taken.StartSerialNumber, taken.EndSerialNumber });
			Assert.Equal(100, firstRanges.SerialNumberCount());

			MailPieceRanges given = new MailPieceRanges();
			given.Add(new MailPieceRange { USPSMailerID = "123456", StartSerialNumber = 1, EndSerialNumber = 160 });
			Assert.StartsWith("You have less than 10%", second.CheckRemainingIMBSeqNoCount(given));
			given = new MailPieceRanges();
			given.Add(new MailPieceRange { USPSMailerID = "123456", StartSerialNumber = 1, EndSerialNumber = 200 });
			Assert.Equal("", second.CheckRemainingIMBSeqNoCount(given));
		}
	}
}
