using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AcrylicWiFiDownloader;
using AcrylicWiFiDownloader.Properties;
using Lantedex.FluentDesign;
using Lantedex.FluentDesign.FluentForm;
using Xunit;

namespace Downloader.Tests
{
    /// <summary>
    /// Runs the windows under Xvfb, each on a thread of its own; one at a time with the
    /// downloader's tests, since the form reads Settings.Default.
    /// </summary>
    [Collection("Settings")]
    public class ChromeTests
    {
        private sealed class TestForm : FluentForm
        {
            public int MainMenuClicks;

            public TestForm()
            {
                MainMenuClick = () => MainMenuClicks++;
                ClientSize = new Size(600, 200);
            }

            /// <summary>
            /// The window manager applies a state change a moment later.
            /// </summary>
            public bool Settled(Func<bool> condition)
            {
                // Returns the last check, so a timeout fails the assert that wraps the call.
                DateTime end = DateTime.Now.AddSeconds(5);
                while (!condition() && DateTime.Now < end)
                {
                    // Pumps messages so the state change can arrive.
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                return condition();
            }

            /// <summary>
            /// Declared new because it hides the form's Click event of the same name.
            /// </summary>
            public new void Click(int x, int y)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            }

            public void Drag(int x, int y, int dx, int dy)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                // The move between press and release is what shifts the window when the press
                // starts a drag.
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, x + dx, y + dy, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x + dx, y + dy, 0));
            }

            public Bitmap PaintToBitmap()
            {
                // Paints straight into a bitmap, with no window message needed.
                Bitmap bitmap = new Bitmap(ClientSize.Width, ClientSize.Height);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                    OnPaint(new PaintEventArgs(graphics, ClientRectangle));
                return bitmap;
            }

            /// <summary>
            /// The centre of the n-th caption button from the right (0 is close), 46 by 32 each.
            /// </summary>
            public void ClickCaptionButton(int n)
            {
                Padding padding = Properties.MMCButtons.Padding;
                // With a 500 px client and a right padding of 30, n 0 clicks at x 447 and n 1 at x
                // 401.
                Click(ClientSize.Width - padding.Right - 46 * n - 23, padding.Top + 16);
            }
        }

        private static void OnUiThread(Action<TestForm> test)
        {
            Exception failure = null;
            // Exceptions on the UI thread are caught and rethrown on the test thread; uncaught,
            // they would not fail the test.
            Thread thread = new Thread(() =>
            {
                try
                {
                    using (TestForm form = new TestForm())
                    {
                        form.Show();
                        // Lets the window be created and laid out before the test acts on it.
                        Application.DoEvents();
                        test(form);
                    }
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            // WinForms windows need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                throw new Exception("UI thread failed", failure);
        }

        [Fact]
        public void TheCloseButtonClosesTheForm()
        {
            OnUiThread(form =>
            {
                bool closed = false;
                form.FormClosed += (s, e) => closed = true;

                form.ClickCaptionButton(0);

                // FormClosed is raised within the click, so no wait is needed.
                Assert.True(closed);
            });
        }

        [Fact]
        public void MaximizeFillsTheScreenAndMinimizeMinimizes()
        {
            // Mono reports a maximized window as Normal, so its size is what is checked.
            OnUiThread(form =>
            {
                form.ClickCaptionButton(1);
                Assert.True(form.Settled(() => form.Size == Screen.PrimaryScreen.Bounds.Size));
                form.ClickCaptionButton(2);
                Assert.True(form.Settled(() => form.WindowState == FormWindowState.Minimized));
            });
        }

        [Fact]
        public void TheCaptionButtonsFollowThePaddingAndAPressAwayFromTheButtonDoesNotClick()
        {
            OnUiThread(form =>
            {
                bool closed = false;
                form.FormClosed += (s, e) => closed = true;
                form.Properties.MMCButtons.Padding = new Padding(0, 20, 30, 0);
                // Setting the size raises OnResize, which lays the buttons out again with the new
                // padding. Changing the padding alone does not.
                form.ClientSize = new Size(500, 200);

                // Pressed on close, released on maximize: no click.
                form.Drag(500 - 30 - 23, 36, -46, 0);
                // Where close stood under the default padding there is now nothing.
                form.Click(500 - 1 - 23, 8 + 16);
                Assert.False(closed);

                form.ClickCaptionButton(0);
                Assert.True(closed);
            });
        }

        [Fact]
        public void ADisabledCaptionButtonIsDrawnInThePalettesDisabledPair()
        {
            OnUiThread(form =>
            {
                // OnPaint syncs the config, so the change shows in this paint.
                form.Properties.MMCButtons.Close.Enabled = false;
                using (Bitmap bitmap = form.PaintToBitmap())
                {
                    // The centre of the close button's cross, and its box beside the cross.
                    Padding padding = form.Properties.MMCButtons.Padding;
                    int x = form.ClientSize.Width - padding.Right - 23, y = padding.Top + 16;
                    // x - 20 is still inside the 46 px box, 3 px from its left edge.
                    Assert.Equal(FluentColors.ForeDisabled.ToArgb(), bitmap.GetPixel(x, y).ToArgb());
                    Assert.Equal(FluentColors.BackDisabled.ToArgb(), bitmap.GetPixel(x - 20, y).ToArgb());
                }
            });
        }

        [Fact]
        public void AHiddenMainMenuButtonTakesNoClick()
        {
            OnUiThread(form =>
            {
                // Right-aligned: 55 from the right, 5 above the bottom of the 80 px title bar.
                int x = form.ClientSize.Width - 55 - 14, y = 80 - 5 - 16;
                // No repaint is needed, because the hit test reads Visible from the config itself.
                form.Properties.MainMenuButton.Visible = false;
                form.Click(x, y);
                Assert.Equal(0, form.MainMenuClicks);

                form.Properties.MainMenuButton.Visible = true;
                form.Click(x, y);
                Assert.Equal(1, form.MainMenuClicks);
            });
        }

        [Fact]
        public void ADragOnTheTitleBarMovesTheWindowAndBelowItDoesNot()
        {
            OnUiThread(form =>
            {
                Point start = form.Location;
                // y 40 is inside the 80 px title bar; y 120 is below it, so the window stays where
                // the first drag put it.
                form.Drag(100, 40, 30, 20);
                Assert.Equal(new Point(start.X + 30, start.Y + 20), form.Location);

                form.Drag(100, 120, 30, 20);
                Assert.Equal(new Point(start.X + 30, start.Y + 20), form.Location);
            });
        }

        [Fact]
        public void ClosingTheDownloaderWindowDuringADownloadReportsIt()
        {
            using (TestServer server = new TestServer())
            {
                // Stalled, so the download is still running when the form closes.
                server.Stall = true;
                server.Parts["part"] = new byte[100000];
                Settings.Default["SetupPartUrls"] = new StringCollection { server.Url("part") };
                Settings.Default["NotifyAddress"] = server.Url("events");
                try
                {
                    Thread thread = new Thread(() =>
                    {
                        using (DownloaderForm form = new DownloaderForm())
                        {
                            form.Show();
                            Application.DoEvents();
                            form.Close();
                        }
                    });
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    thread.Join();

                    // Two posts are expected, in any order; sorting fixes the order, and a missing
                    // post gives null and fails.
                    string[] events = Enumerable.Range(0, 2)
                        .Select(_ => server.Posts.TryTake(out NameValueCollection form, TimeSpan.FromSeconds(30)) ? form["event"] : null)
                        .OrderBy(e => e).ToArray();
                    Assert.Equal(new[] { "downloader_closed_on_download", "execution" }, events);
                }
                finally
                {
                    // Discards the test's settings so the other tests in the collection see the
                    // stored ones.
                    Settings.Default.Reload();
                }
            }
        }
    }
}
