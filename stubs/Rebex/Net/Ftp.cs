// Stand-in for Rebex.Net.Ftp: an FTP client whose Begin/End calls run on a worker task through FtpWebRequest.
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace Rebex.Net
{
    public enum FtpSecurity { Unsecure, Explicit, Implicit }

    public enum FtpTransferAction { DownloadStarted, Downloading, DownloadFinished }

    public class FtpTransferProgressEventArgs : EventArgs
    {
        public FtpTransferProgressEventArgs(FtpTransferAction action, long transferredBytes) { Action = action; TransferredBytes = transferredBytes; }
        public FtpTransferAction Action { get; }
        public long TransferredBytes { get; }
    }

    public delegate void FtpTransferProgressEventHandler(object sender, FtpTransferProgressEventArgs e);

    public class Ftp : IDisposable
    {
        public const int DefaultPort = 21;

        string host;
        int port = DefaultPort;
        NetworkCredential credentials = new NetworkCredential("anonymous", "");
        string directory = "/";

        public event FtpTransferProgressEventHandler TransferProgress;

        /// <summary>
        /// In this stub, connecting only records the server and port, and the parameters and
        /// security mode are ignored. No connection is made and nothing is checked until a later
        /// file request. Rebex connects before EndConnect returns, using TLS for the explicit and
        /// implicit modes.
        /// </summary>
        public IAsyncResult BeginConnect(string serverName, int serverPort, object parameters, FtpSecurity security, AsyncCallback callback, object state)
            => Start(() => { host = serverName; port = serverPort; return 0L; }, callback, state);

        public void EndConnect(IAsyncResult asyncResult) => End(asyncResult);

        /// <summary>
        /// Login only stores the credentials here, so a wrong name or password shows up only when a
        /// file request fails. Rebex checks the login on the server before EndLogin returns.
        /// </summary>
        public IAsyncResult BeginLogin(string userName, string password, AsyncCallback callback, object state)
            => Start(() => { credentials = new NetworkCredential(userName, password); return 0L; }, callback, state);

        public void EndLogin(IAsyncResult asyncResult) => End(asyncResult);

        public void ChangeRemoteDirectory(string path)
        {
            directory = path.StartsWith("/") ? path : directory.TrimEnd('/') + "/" + path;
        }

        public IAsyncResult BeginGetFileLength(string remotePath, AsyncCallback callback, object state)
            => Start(() =>
            {
                using (var response = (FtpWebResponse)Request(remotePath, WebRequestMethods.Ftp.GetFileSize).GetResponse())
                    return response.ContentLength;
            }, callback, state);

        public long EndGetFileLength(IAsyncResult asyncResult) => End(asyncResult);

        public IAsyncResult BeginGetFile(string remotePath, Stream outputStream, AsyncCallback callback, object state)
            => Start(() =>
            {
                TransferProgress?.Invoke(this, new FtpTransferProgressEventArgs(FtpTransferAction.DownloadStarted, 0));
                long total = 0;
                using (var response = Request(remotePath, WebRequestMethods.Ftp.DownloadFile).GetResponse())
                using (var input = response.GetResponseStream())
                {
                    var buffer = new byte[64 * 1024];
                    int read;
                    while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        outputStream.Write(buffer, 0, read);
                        total += read;
                        TransferProgress?.Invoke(this, new FtpTransferProgressEventArgs(FtpTransferAction.Downloading, total));
                    }
                }
                TransferProgress?.Invoke(this, new FtpTransferProgressEventArgs(FtpTransferAction.DownloadFinished, total));
                return total;
            }, callback, state);

        public long EndGetFile(IAsyncResult asyncResult) => End(asyncResult);

        public void EndDisconnect(IAsyncResult asyncResult) => End(asyncResult);

        /// <summary>Forgets the connection's server and login.</summary>
        public void Reset()
        {
            host = null;
            directory = "/";
        }

        public void Close() => Reset();

        public void Dispose() => Close();

        FtpWebRequest Request(string remotePath, string method)
        {
            if (host == null) throw new InvalidOperationException("Not connected.");
            string path = remotePath.StartsWith("/") ? remotePath : directory.TrimEnd('/') + "/" + remotePath;
            var request = (FtpWebRequest)WebRequest.Create(new UriBuilder("ftp", host, port, path).Uri);
            request.Method = method;
            request.Credentials = credentials;
            request.UsePassive = true;
            return request;
        }

        static IAsyncResult Start(Func<long> work, AsyncCallback callback, object state)
        {
            var source = new TaskCompletionSource<long>(state);
            Task.Run(() =>
            {
                try { source.SetResult(work()); }
                catch (Exception ex) { source.SetException(ex); }
                callback?.Invoke(source.Task);
            });
            return source.Task;
        }

        static long End(IAsyncResult asyncResult) => ((Task<long>)asyncResult).GetAwaiter().GetResult();
    }
}
