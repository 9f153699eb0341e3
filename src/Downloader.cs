using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using AcrylicWiFiDownloader.Properties;

namespace AcrylicWiFiDownloader
{
    /// <summary>
    /// Downloads the setup's parts (Settings.SetupPartUrls) side by side into a download folder,
    /// then joins them in order into the destination file.
    /// </summary>
    public class Downloader
    {
        /// <summary>
        /// Downloading is first, so it is the state before the first start.
        /// </summary>
        public enum State
        {
            Downloading,
            Merging,
            Completed,
            Cancelling,
            Cancelled,
            Error
        }

        public event Action DownloadCancelled;
        public event Action<object, DownloadProgressChangedEventArgs> DownloadProgressChanged;
        public event Action MergingFile;
        /// <summary>
        /// Carries the merged file's path.
        /// </summary>
        public event Action<string> DownloadCompleted;
        /// <summary>
        /// Carries the failure's message.
        /// </summary>
        public event Action<string> OnError;

        private readonly object m_Lock = new object();
        private SynchronizationContext m_Context;
        private WebClient[] m_Clients = new WebClient[0];
        private long[] m_PartBytes = new long[0];
        private long[] m_PartBytesReceived = new long[0];
        private int m_Pending;
        private Exception m_Failure;
        private string m_DestFile;
        private string m_Folder;

        public State CurrentState { get; private set; }

        /// <summary>
        /// Sum of the part sizes known so far.
        /// </summary>
        public long TotalBytes { get { lock (m_Lock) return m_PartBytes.Sum(); } }

        public long TotalBytesReceived { get { lock (m_Lock) return m_PartBytesReceived.Sum(); } }

        /// <summary>
        /// Starts every part's download into a new, empty folder beside destFile. The events but
        /// progress are raised on the calling thread's synchronization context, where it has one.
        /// </summary>
        public void StartDownload(string destFile)
        {
            List<string> urls = Settings.Default.SetupPartUrls.Cast<string>().ToList();
            lock (m_Lock)
            {
                m_Context = SynchronizationContext.Current;
                m_DestFile = destFile;
                m_Folder = destFile + ".parts";
                m_Failure = null;
                CurrentState = State.Downloading;
                DeleteFolder();
                Directory.CreateDirectory(m_Folder);

                m_Clients = new WebClient[urls.Count];
                m_PartBytes = new long[urls.Count];
                m_PartBytesReceived = new long[urls.Count];
                m_Pending = urls.Count;
                for (int i = 0; i < urls.Count; i++)
                {
                    int part = i;
                    WebClient client = new WebClient();
                    client.DownloadProgressChanged += (sender, e) => OnPartProgress(part, sender, e);
                    client.DownloadFileCompleted += (sender, e) => OnPartCompleted(e.Error, e.Cancelled);
                    m_Clients[i] = client;
                }
            }
            if (urls.Count == 0)
            {
                Merge();
                return;
            }
            // Without a context the clients report on pool threads, so the parts are counted and
            // the folder removed even when the caller's thread no longer pumps messages.
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                for (int i = 0; i < urls.Count; i++)
                    m_Clients[i].DownloadFileAsync(new Uri(urls[i]), PartPath(i));
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(m_Context);
            }
        }

        /// <summary>
        /// Stops the transfers while downloading; does nothing in any other state.
        /// </summary>
        public void CancelDownload()
        {
            Action finished;
            lock (m_Lock)
            {
                if (CurrentState != State.Downloading)
                    return;
                CurrentState = State.Cancelling;
                finished = m_Pending == 0 ? Finish() : null;
            }
            if (finished != null)
            {
                Raise(finished);
                return;
            }
            foreach (WebClient client in m_Clients)
                client.CancelAsync();
        }

        private string PartPath(int part)
        {
            return Path.Combine(m_Folder, $"part{part}");
        }

        private void OnPartProgress(int part, object sender, DownloadProgressChangedEventArgs e)
        {
            long totalBytes;
            lock (m_Lock)
            {
                if (e.TotalBytesToReceive > 0)
                    m_PartBytes[part] = e.TotalBytesToReceive;
                m_PartBytesReceived[part] = e.BytesReceived;
                totalBytes = m_PartBytes.Sum();
            }
            // The form divides by TotalBytes.
            if (totalBytes > 0)
                DownloadProgressChanged?.Invoke(sender, e);
        }

        private void OnPartCompleted(Exception error, bool cancelled)
        {
            bool stopOthers = false;
            bool merge = false;
            Action finished = null;
            // This download's clients: once the error is raised, a retry may replace m_Clients.
            WebClient[] clients;
            lock (m_Lock)
            {
                clients = m_Clients;
                m_Pending--;
                if (error != null && !cancelled && m_Failure == null)
                {
                    m_Failure = error;
                    stopOthers = true;
                }
                if (m_Pending == 0)
                {
                    if (CurrentState == State.Downloading && m_Failure == null)
                        merge = true;
                    else
                        finished = Finish();
                }
            }
            if (merge)
                Merge();
            if (finished != null)
                Raise(finished);
            if (stopOthers)
                foreach (WebClient client in clients)
                    client.CancelAsync();
        }

        /// <summary>
        /// Ends a cancelled or failed download once every transfer has stopped; called under the
        /// lock, it returns the event to raise after it.
        /// </summary>
        private Action Finish()
        {
            DeleteFolder();
            if (m_Failure != null)
            {
                CurrentState = State.Error;
                string message = m_Failure.Message;
                return () => OnError?.Invoke(message);
            }
            CurrentState = State.Cancelled;
            return () => DownloadCancelled?.Invoke();
        }

        /// <summary>
        /// Joins the parts in order into the destination away from the calling thread.
        /// </summary>
        private void Merge()
        {
            lock (m_Lock)
                CurrentState = State.Merging;
            Raise(() => MergingFile?.Invoke());
            string destFile = m_DestFile;
            int parts = m_Clients.Length;
            Task.Run(() =>
            {
                try
                {
                    using (FileStream output = File.Create(destFile))
                        for (int i = 0; i < parts; i++)
                            using (FileStream input = File.OpenRead(PartPath(i)))
                                input.CopyTo(output);
                    lock (m_Lock)
                    {
                        DeleteFolder();
                        CurrentState = State.Completed;
                    }
                    Raise(() => DownloadCompleted?.Invoke(destFile));
                }
                catch (Exception e)
                {
                    Action finished;
                    lock (m_Lock)
                    {
                        m_Failure = e;
                        finished = Finish();
                    }
                    Raise(finished);
                }
            });
        }

        private void DeleteFolder()
        {
            if (Directory.Exists(m_Folder))
                Directory.Delete(m_Folder, true);
        }

        private void Raise(Action raise)
        {
            if (m_Context != null)
                m_Context.Post(_ => raise(), null);
            else
                raise();
        }
    }
}
