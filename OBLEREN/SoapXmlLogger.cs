using System;
using System.IO;
using System.Web.Services.Protocols;

namespace OBLEREN
{
    /// <summary>
    /// Writes the XML of each SOAP request sent through USPSMailing.MailingService, and of each
    /// response, while the local setting DoSoapXmlLogging is on. The messages are appended to the
    /// text file named in ObleRen\LogFileName.txt under CommonApplicationData, which
    /// SegmentMailingGroup.DoTask writes before each task (the batch's "BatchName_PostalOne").
    /// </summary>
    public class SoapXmlLogger : SoapExtension
    {
        private Stream _wireStream;
        private MemoryStream _xmlStream;

        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
        {
            return null;
        }

        public override object GetInitializer(Type WebServiceType)
        {
            return null;
        }

        public override void Initialize(object initializer)
        {
        }

        /// <summary>
        /// Called once for the request stream and once for the response stream; the message is
        /// read or written through a buffer in between.
        /// </summary>
        public override Stream ChainStream(Stream stream)
        {
            _wireStream = stream;
            _xmlStream = new MemoryStream();
            return _xmlStream;
        }

        public override void ProcessMessage(SoapMessage message)
        {
            switch (message.Stage)
            {
                case SoapMessageStage.AfterSerialize:
                    WriteLog("Request", message);
                    _xmlStream.WriteTo(_wireStream);
                    break;
                case SoapMessageStage.BeforeDeserialize:
                    _wireStream.CopyTo(_xmlStream);
                    WriteLog("Response", message);
                    _xmlStream.Position = 0;
                    break;
            }
        }

        private void WriteLog(string Direction, SoapMessage message)
        {
            string logNameFile = SegmentMailingGroup.LogFileNameFile;
            if (!new Settings(null, null).Local.DoSoapXmlLogging || !File.Exists(logNameFile)) return;

            string xml = new StreamReader(new MemoryStream(_xmlStream.ToArray())).ReadToEnd();
            File.AppendAllText(File.ReadAllText(logNameFile).Trim(),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message.MethodInfo.Name + " " + Direction +
                Environment.NewLine + xml + Environment.NewLine + Environment.NewLine);
        }
    }
}
