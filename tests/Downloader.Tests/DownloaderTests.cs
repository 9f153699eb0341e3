using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using AcrylicWiFiDownloader.Properties;
using Xunit;
using SetupDownloader = AcrylicWiFiDownloader.Downloader;

namespace Downloader.Tests
{
    /// <summary>
    /// Settings.Default is shared, so these run one at a time (one collection with the form's).
    /// </summary>
    [Collection("Settings")]
    public class DownloaderTests : IDisposable
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);
        private readonly TestServer m_Server = new TestServer();
        /// <summary>
        /// A new random path per test, since xunit builds an instance for each test.
        /// </summary>
        private readonly string m_DestFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".exe");
        private readonly BlockingCollection<string> m_Events = new BlockingCollection<string>();
        private readonly SetupDownloader m_Downloader = new SetupDownloader();
        private long m_MaxReceived;

        public DownloaderTests()
        {
            Settings.Default["SetupPartUrls"] = new StringCollection { m_Server.Url("a"), m_Server.Url("b"), m_Server.Url("c") };
            // The parts differ in byte value and size, so a wrong order or a lost part shows in
            // the joined file: 70000 + 50000 + 3 = 120003 bytes.
            m_Server.Parts["a"] = Enumerable.Repeat((byte)1, 70000).ToArray();
            m_Server.Parts["b"] = Enumerable.Repeat((byte)2, 50000).ToArray();
            m_Server.Parts["c"] = new byte[] { 3, 4, 5 };

            m_Downloader.MergingFile += () => m_Events.Add("merging");
            m_Downloader.DownloadCompleted += path => m_Events.Add("completed " + path);
            m_Downloader.DownloadCancelled += () => m_Events.Add("cancelled");
            m_Downloader.OnError += message => m_Events.Add("error " + message);
            m_Downloader.DownloadProgressChanged += (sender, e) =>
            {
                // TotalBytes must be known before the first progress report.
                Assert.True(m_Downloader.TotalBytes > 0);
                long received = m_Downloader.TotalBytesReceived;
                // Progress comes on pool threads, hence the lock.
                lock (this)
                    m_MaxReceived = Math.Max(m_MaxReceived, received);
            };
        }

        /// <summary>
        /// xunit runs each test under a context that posts events side by side; without one they
        /// come in order. The constructor runs before that context is set, so it is cleared here.
        /// </summary>
        private void StartDownload()
        {
            SynchronizationContext.SetSynchronizationContext(null);
            m_Downloader.StartDownload(m_DestFile);
        }

        private string NextEvent()
        {
            // A timeout fails with this message instead of hanging.
            Assert.True(m_Events.TryTake(out string e, Timeout), "no event from the downloader");
            return e;
        }

        [Fact]
        public void JoinsThePartsInOrderIntoTheDestination()
        {
            StartDownload();

            Assert.Equal("merging", NextEvent());
            Assert.Equal("completed " + m_DestFile, NextEvent());
            Assert.Equal(SetupDownloader.State.Completed, m_Downloader.CurrentState);
            byte[] expected = m_Server.Parts["a"].Concat(m_Server.Parts["b"]).Concat(m_Server.Parts["c"]).ToArray();
            Assert.Equal(expected, File.ReadAllBytes(m_DestFile));
            // Progress comes on pool threads, so its last reports may trail the completion.
            Assert.True(SpinWait.SpinUntil(() => { lock (this) return m_MaxReceived == expected.Length; }, Timeout));
            Assert.Equal(expected.Length, m_Downloader.TotalBytes);
            // The temporary parts folder is removed once the join is done.
            Assert.False(Directory.Exists(m_DestFile + ".parts"));
        }

        [Fact]
        public void CancelStopsTheTransfersAndRemovesTheFolder()
        {
            // Stalled, so the transfers are still open when the cancel comes.
            m_Server.Stall = true;
            StartDownload();
            // Waits until bytes flow, so the cancel hits a running download.
            SpinWait.SpinUntil(() => m_Downloader.TotalBytesReceived > 0, Timeout);

            // While the test holds the downloader's lock, the stopped transfers cannot report back.
            object downloaderLock = typeof(SetupDownloader).GetField("m_Lock", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_Downloader);
            lock (downloaderLock)
            {
                m_Downloader.CancelDownload();
                // The state stays Cancelling until the transfers can report back.
                Assert.Equal(SetupDownloader.State.Cancelling, m_Downloader.CurrentState);
            }
            Assert.Equal("cancelled", NextEvent());
            Assert.Equal(SetupDownloader.State.Cancelled, m_Downloader.CurrentState);
            Assert.False(Directory.Exists(m_DestFile + ".parts"));
            Assert.False(File.Exists(m_DestFile));

            // In any other state a cancel does nothing.
            m_Downloader.CancelDownload();
            Assert.Equal(SetupDownloader.State.Cancelled, m_Downloader.CurrentState);
        }

        [Fact]
        public void AMissingPartEndsInErrorAndARetryDownloadsAgain()
        {
            byte[] part = m_Server.Parts["b"];
            // Kept so it can be put back for the retry.
            m_Server.Parts.TryRemove("b", out _);
            StartDownload();

            string error = NextEvent();
            Assert.StartsWith("error ", error);
            // The server's status code appears in the error text.
            Assert.Contains("404", error);
            Assert.Equal(SetupDownloader.State.Error, m_Downloader.CurrentState);
            Assert.False(Directory.Exists(m_DestFile + ".parts"));

            m_Server.Parts["b"] = part;
            // The same downloader starts over after an error.
            StartDownload();
            Assert.Equal("merging", NextEvent());
            Assert.Equal("completed " + m_DestFile, NextEvent());
            Assert.Equal(70000 + 50000 + 3, new FileInfo(m_DestFile).Length);
        }

        [Fact]
        public void AFailedJoinEndsInError()
        {
            // The destination is a folder, so it cannot be written.
            Directory.CreateDirectory(m_DestFile);
            try
            {
                StartDownload();

                Assert.Equal("merging", NextEvent());
                Assert.StartsWith("error ", NextEvent());
                Assert.Equal(SetupDownloader.State.Error, m_Downloader.CurrentState);
                Assert.False(Directory.Exists(m_DestFile + ".parts"));
            }
            finally
            {
                // Dispose deletes only files, so the folder is removed here.
                Directory.Delete(m_DestFile);
            }
        }

        public void Dispose()
        {
            m_Server.Dispose();
            // File.Exists is false for a folder.
            if (File.Exists(m_DestFile))
                File.Delete(m_DestFile);
        }
    }
}
