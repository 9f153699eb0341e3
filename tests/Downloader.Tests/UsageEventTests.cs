using System;
using System.Collections.Specialized;
using System.IO;
using System.Threading.Tasks;
using AcrylicWiFiDownloader;
using Lantedex.Misc;
using Xunit;

namespace Downloader.Tests
{
    public class UsageEventTests
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

        [Fact]
        public async Task AnEventArrivesWithItsKeyAndTheWebUserId()
        {
            using (TestServer server = new TestServer())
            {
                Notifyer notifyer = new Notifyer("1234", server.Url("events"), null);

                await notifyer.NotifyAsync(NotificationType.DownloadComplete);

                // Waits up to Timeout for the posted form; a false result fails the test.
                Assert.True(server.Posts.TryTake(out NameValueCollection form, Timeout));
                Assert.Equal("1234", form["id"]);
                Assert.Equal("download_completed", form["event"]);
            }
        }

        [Fact]
        public async Task DisabledSendsNothingAndARefusedSendReachesFailed()
        {
            int failures = 0;
            // A freshly probed port with no listener, so an enabled send is refused.
            Notifyer notifyer = new Notifyer("1", $"http://127.0.0.1:{TestServer.FreePort()}/events", e => failures++);

            notifyer.Enable = false;
            await notifyer.NotifyAsync(NotificationType.Start);
            Assert.Equal(0, failures);

            notifyer.Enable = true;
            await notifyer.NotifyAsync(NotificationType.Start);
            Assert.Equal(1, failures);
        }

        [Fact]
        public void TheWebUserIdIsTheFileNameAfterItsLastUnderscoreAndIsSaved()
        {
            WebUserIdPersistence persistence = new WebUserIdPersistence();
            // The underscore in the directory name is ignored; a file name without one gives an
            // empty id.
            Assert.Equal(String.Empty, persistence.GetWebUserIdFromFileName(Path.Combine("dir_x", "Setup.exe")));
            // Text after the last underscore, without the extension.
            Assert.Equal("1234", persistence.GetWebUserIdFromFileName(Path.Combine("dir", "Setup_beta_1234.exe")));

            persistence.Save();

            Assert.Equal("1234", File.ReadAllText(WebUserIdPersistence.FilePath));
        }
    }
}
