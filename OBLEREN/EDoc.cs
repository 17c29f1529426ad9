/*
 * Wraps a mailing web-service client. Each instance owns a client created in its constructor and
 * disposed in its finalizer. A static factory builds a separately configured client with long
 * timeouts and TCP keep-alive. Private helpers supply fixed authentication, submitting-party and
 * software identity blocks, and write a log file name to disk.
 */
using System;

namespace OBLEREN
{
	public class EDoc
	{
		public USPSMailing.MailingService UspsMailXmlSrvc;
		public string Errs;

		public EDoc()
		{
			this.UspsMailXmlSrvc = new USPSMailing.MailingService();
			this.Errs = "";
		}

		~EDoc()
		{
			this.UspsMailXmlSrvc.Dispose();
			this.UspsMailXmlSrvc = null;
		}

		public static USPSMailing.MailingService CreateMailingService()
		{
			// Pooled connections may idle up to 1,200,000 ms (20 minutes), matching the client
			// timeout below. ServicePointManager settings are process-wide, so they affect every
			// later HTTP connection.
			System.Net.ServicePointManager.MaxServicePointIdleTime = 1200000;
			Settings settings = new Settings(null, null);
			if (settings.Local.ForceTLS12)
			{
				System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
			}
			// Keep-alive probes start after 30 s of silence and repeat every 10 s, keeping
			// connections open during long calls.
			System.Net.ServicePointManager.SetTcpKeepAlive(true, 30000, 10000);
			USPSMailing.MailingService result = new USPSMailing.MailingService();
			result.Timeout = 1200000;
			return result;
		}
		private USPSMailing.AuthenticationInfoType GetAuthenticationInfo()
		{
			return new USPSMailing.AuthenticationInfoType
		{
		UserId = "YOUR_USER_ID",
		UserPassword = "YOUR_PASSWORD"};
		}

		private USPSMailing.participantIDType GetSubmittingParty()
		{
			return new USPSMailing.participantIDType
		{
		MailerID9 = "YOUR_MAILER_ID9",
		CRID = "YOUR_CRID"};
		}

		private USPSMailing.submittingSoftwareType GetSubmittingSoftware()
		{
			return new USPSMailing.submittingSoftwareType
		{
		SoftwareName = "FendaVia Pro 7",
		Vendor = "FendaVia, LLC",
		Version = "4.3"};
		}

		private void WriteLogFileName(string LogFile)
		{
			// FileMode.Create overwrites any earlier LogFileName.txt beside the entry executable,
			// so the file holds only the latest name.
			System.IO.FileStream fileStream = new System.IO.FileStream(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location) + "\\LogFileName.txt", System.IO.FileMode.Create, System.IO.FileAccess.Write);
			System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fileStream);
			streamWriter.WriteLine(LogFile);
			streamWriter.Flush();
			streamWriter.Close();
			fileStream.Close();
		}
	}
}
