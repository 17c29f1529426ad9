using System.IO;
using System.Net;

namespace ObleRen
{
    /// <summary>
    /// Fetches one file from the update server to a local path, raising DownloadProgressChanged
    /// after each block written; frmDownloader runs it on its background worker.
    /// </summary>
    public class Downloader
    {
        /// <summary>
        /// bytesToBeReceivedTotal is the server's Content-Length (-1 when it sends none). A
        /// handler sets cancellationPending to stop the download after the current block.
        /// </summary>
        public delegate void DownloadProgressChangedEventHandler(long bytesReceived, long bytesReceivedTotal, long bytesToBeReceivedTotal, ref bool cancellationPending);

        public event DownloadProgressChangedEventHandler DownloadProgressChanged;

        /// <summary>
        /// The local file is created (or overwritten) and held open until the last block is in,
        /// so a reader that opens it early fails with an IOException.
        /// </summary>
        public void RetreiveFileFromWeb(string url, string localPath)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream webStream = response.GetResponseStream())
            using (FileStream fileStream = new FileStream(localPath, FileMode.Create))
            {
                long bytesToBeReceivedTotal = response.ContentLength;
                long bytesReceivedTotal = 0;
                bool cancellationPending = false;
                byte[] buffer = new byte[4096];
                int bytesReceived;
                while ((bytesReceived = webStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    fileStream.Write(buffer, 0, bytesReceived);
                    bytesReceivedTotal += bytesReceived;
                    if (DownloadProgressChanged != null)
                    {
                        DownloadProgressChanged(bytesReceived, bytesReceivedTotal, bytesToBeReceivedTotal, ref cancellationPending);
                    }
                    if (cancellationPending)
                    {
                        return;
                    }
                }
            }
        }
    }
}
