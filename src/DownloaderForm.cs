/*
 * Downloads the setup executable as soon as the form is built, shows its progress and, once the
 * downloader reports completion, launches the file and exits the application. Each event raised by
 * m_Downloader sends a notification through m_Notifyer and then refreshes the window through
 * UpdateState. UpdateState maps the downloader's CurrentState to the label text, the progress bar
 * and the single button's caption and enabled flag. That button serves as both Cancel and Start,
 * and its click handler branches on the same state. VersionRequested reads an optional suffix from
 * this program's own file name, and that suffix ends up in the download target path.
 */
using Lantedex.FluentDesign.FluentForm;
using Lantedex.Misc;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static Lantedex.FluentDesign.FluentForm.FluentForm;
using AcrylicWiFiLauncher.Misc;
using AcrylicWiFiLauncher;
using AcrylicWiFiDownloader.Properties;

namespace AcrylicWiFiDownloader
{
	public partial class DownloaderForm : Lantedex.FluentDesign.FluentForm.FluentForm
    {
        /// <summary>
        /// Its CurrentState is read by UpdateState, the click handler and OnFormClosing to decide
        /// what to show, do or report.
        /// </summary>
        private Downloader m_Downloader = new Downloader();
        private WebUserIdPersistence m_WebUserIdPersistence = new WebUserIdPersistence();
        private Notifyer m_Notifyer;

        public DownloaderForm()
        {
            // InitializeComponent must run first, because the configuration and scaling calls
            // after it read and change the controls it creates.
            InitializeComponent();
            ForceStartPosition();
            ConfigureFluentForm();
            ScaleFluentFormComponents();
            ScaleDownloaderFormComponents();

            // The notifier is created before any NotifyAsync call and before the downloader events
            // are wired, so every handler below can rely on m_Notifyer being set.
            m_Notifyer = new Notifyer(m_WebUserIdPersistence.GetWebUserIdFromFileName(), null, null);

            // Sets the label and button from the downloader's state before the download has been
            // started.
            UpdateState();

            m_Notifyer.NotifyAsync(NotificationType.Start);
            // All handlers are attached before StartDownload below, so any event that call raises
            // already has a handler.
            m_Downloader.DownloadCancelled += () =>
            {
                m_Notifyer.NotifyAsync(NotificationType.DownloadCancelled);
                UpdateState();
            };
            m_Downloader.DownloadProgressChanged += Client_DownloadProgressChanged;
            // MergingFile marks the end of the download phase, which is why it reports
            // DownloadComplete; UpdateState then shows the installing text and disables the
            // button.
            m_Downloader.MergingFile += () =>
            {
                m_Notifyer.NotifyAsync(NotificationType.DownloadComplete);
                UpdateState();
            };
            // The argument is the path of the finished file; Execute launches it and exits the
            // application, so no UpdateState follows.
            m_Downloader.DownloadCompleted += (s) =>
            {
                m_Notifyer.NotifyAsync(NotificationType.MergeComplete);
                Execute(s);
            };
            m_Downloader.OnError += (e) =>
            {
                m_Notifyer.NotifyAsync(NotificationType.DownloadError);
                // The text embeds the downloader's error value and the support address from
                // AppInfo.
                var m = $"\r\nAn error has occurred while installing.\r\n\r\n\"{e}\"\r\n\r\nThis may be due to:\r\n - A firewall is blocking internet connections.\r\n - An antivirus or any other security software is blocking internet connections. \r\n - No internet connection at this time.\r\n\r\nPlease check these main reasons in order to discard them and run it again.\r\n\r\nIf this issue persists, please contact with Acrylic technical support at <{AppInfo.SupportEmail}>";
                MessageBox.Show(null, m, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                UpdateState();
            };

            ScaleWindowSize();
            // The target path is built here, and built again on each restart from the click
            // handler.
            m_Downloader.StartDownload(GetFinalExeName());
        }

        /// <summary>
        /// The label gets only its location scaled because it is AutoSize and sizes itself to its
        /// text; the progress bar and button get both location and size. With a factor of exactly 1
        /// nothing changes.
        /// </summary>
        private void ScaleDownloaderFormComponents()
        {
            if (m_ScaleFactor != 1.0f)
            {
                labelMessage.Location = ScaleHelper.Scale(labelMessage.Location, m_ScaleFactor);

                progressBar.Location = ScaleHelper.Scale(progressBar.Location, m_ScaleFactor);
                progressBar.Size = ScaleHelper.Scale(progressBar.Size, m_ScaleFactor);

                buttonStartDownload.Location = ScaleHelper.Scale(buttonStartDownload.Location, m_ScaleFactor);
                buttonStartDownload.Size = ScaleHelper.Scale(buttonStartDownload.Size, m_ScaleFactor);
            }
        }

        /// <summary>
        /// Sends one notification naming the state the window was closed in. Completed sends none,
        /// and every state other than Downloading, Merging and Completed is reported as
        /// DownloaderClosedOnCancelled. The notifier is switched off before CancelDownload, so
        /// anything the cancellation triggers finds it already disabled.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (m_Downloader.CurrentState == Downloader.State.Downloading)
                m_Notifyer.NotifyAsync(NotificationType.DownloaderClosedOnDownload);
            else if (m_Downloader.CurrentState == Downloader.State.Merging)
                m_Notifyer.NotifyAsync(NotificationType.DownloaderClosedOnMerge);
            else if (m_Downloader.CurrentState != Downloader.State.Completed)
                m_Notifyer.NotifyAsync(NotificationType.DownloaderClosedOnCancelled);

            m_Notifyer.Enable = false;
            m_Downloader.CancelDownload();
        }

        private void ConfigureFluentForm()
        {
            Properties.TitleTextConfig.Text = "Acrylic Suite Installer";
            Properties.TitleTextConfig.Padding = new Padding(60, 48, 0, 0);
            Properties.TitleTextConfig.Color = Color.FromArgb(51, 51, 51);
            Properties.ImageConfig.Image = Resources.LogoDownloader;
            Properties.MainMenuButton.Visible = false;
            Properties.MMCButtons.Maximize.BackColor = Color.White;
            Properties.MMCButtons.Minimize.BackColor = Color.White;
            Properties.MMCButtons.Close.BackColor = Color.White;
            // Overrides the Resizable = true set in InitializeComponent; the designer code also
            // pins minimum and maximum size to 720x220.
            Properties.Resizable = false;
            Properties.ColorBarConfig.BackColor = Color.FromArgb(3, 147, 148);
            base.BackColor = Color.White;
            Icon = Resources.AcrylicIcon;
            Text = "Acrylic Suite Installer";
        }

        private void ForceStartPosition()
        {
            // Centres the form horizontally on the primary screen but subtracts the full Height
            // vertically, so the bottom edge sits on the screen's middle. For example, a
            // 1080-pixel-high screen at Y 0 and a 220-pixel form give a top of 540 - 220 = 320.
            Location = new Point(
                Screen.PrimaryScreen.Bounds.X + Screen.PrimaryScreen.Bounds.Width / 2 - Width / 2,
                Screen.PrimaryScreen.Bounds.Y + Screen.PrimaryScreen.Bounds.Height / 2 - Height);
            TopMost = true;
            // Manual replaces the designer's CenterParent so the Location set above is kept.
            StartPosition = FormStartPosition.Manual;
        }

        private string GetFinalExeName()
        {
            string versionRequested = new VersionRequested().Get();
            // An empty version gives no suffix, so the file is AcrylicSuite.exe; version "beta"
            // gives AcrylicSuite_beta.exe inside FolderManager.TempFolder.
            string suffix = String.IsNullOrEmpty(versionRequested) ? String.Empty : $"_{versionRequested}";

            return $"{FolderManager.TempFolder}{System.IO.Path.DirectorySeparatorChar}AcrylicSuite{suffix}.exe";
        }

        private void Execute(string destFile)
        {
            // The web user id is saved before the launch. Application.Exit below runs whether or
            // not the launch threw, once any error box is closed.
            m_WebUserIdPersistence.Save();
            try
            {
                Command.ExecNoWait(destFile, String.Empty);
            }
            catch (Exception e)
            {
                MessageBox.Show(null, $"An error occurred while launching Acrylic Suite. {e.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Application.Exit();
        }

        /// <summary>
		/// Renews all of the state of the buttons and progress bar
		/// </summary>
		private void UpdateState()
        {
            // Enabled is recomputed on every call, so the Merging case below has to disable the
            // button again after this line.
            buttonStartDownload.Enabled = !(m_Downloader.CurrentState == Downloader.State.Cancelling);

            switch (m_Downloader.CurrentState)
            {
                // Error and Cancelled reset the bar and caption the button Start, which the click
                // handler treats as a restart.
                case Downloader.State.Error:
                    labelMessage.Text = "Installation error. Press start to try again.";
                    progressBar.Value = 0;
                    buttonStartDownload.Text = "Start";
                    break;
                case Downloader.State.Cancelled:
                    labelMessage.Text = "Installation cancelled";
                    progressBar.Value = 0;
                    buttonStartDownload.Text = "Start";
                    break;
                // Cancelling keeps the previous caption and bar; the button is already disabled by
                // the line above the switch.
                case Downloader.State.Cancelling:
                    labelMessage.Text = "Cancelling installation...";
                    break;
                case Downloader.State.Merging:
                    labelMessage.Text = "Installing. This may take a minute...";
                    buttonStartDownload.Enabled = false;
                    break;
                // Covers Downloading, Completed and any other state.
                default:
                    labelMessage.Text = "Preparing installation. Downloading required files...";
                    buttonStartDownload.Text = "Cancel";
                    break;
            }
        }

        private void buttonStartDownload_Click(object sender, EventArgs e)
        {
            switch (m_Downloader.CurrentState)
            {
                // The button is also disabled in this state, so this return only guards against a
                // click arriving anyway.
                case Downloader.State.Cancelling:
                    return;

                // A restart sends Start again, as the constructor does, and rebuilds the target
                // path.
                case Downloader.State.Cancelled:
                case Downloader.State.Error:
                    // Download folder could be cleaned so build one a new one
                    m_Notifyer.NotifyAsync(NotificationType.Start);
                    m_Downloader.StartDownload(GetFinalExeName());
                    UpdateState();
                    break;

                // Every other state, Downloading included, asks for confirmation first; answering
                // No leaves the download running.
                default:
                    if (MessageBox.Show(null, "Are you sure you want to cancel installation?", "Acrylic Suite Installer cancellation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;

                    m_Downloader.CancelDownload();
                    UpdateState();
                    break;
            }
        }

        private void Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Progress events may arrive on another thread. Invoke re-runs this method on the UI
            // thread, where InvokeRequired is false and the bar is updated.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => Client_DownloadProgressChanged(sender, e)));
                return;
            }

            // The percentage comes from the downloader's running totals rather than from e. It is
            // computed in decimal, truncated to int and capped at 100; for example, 3,500,000 of
            // 7,000,000 bytes gives 50.
            progressBar.Value = Math.Min(100, (int)((decimal)m_Downloader.TotalBytesReceived * 100 / m_Downloader.TotalBytes));
        }
    }

    /// <summary>
    /// Reads the requested version from the file name this program was started under.
    /// </summary>
    class VersionRequested
    {
        public string Get()
        {
            string processFileName = System.IO.Path.GetFileName(Application.ExecutablePath);
            // Greedy match that takes the file name's last letters-only segment between two
            // underscores; "Setup_beta_1.exe" yields "beta". Digits in the segment prevent a match.
            var reg = new Regex(@".*_([a-zA-Z]+)_");
            var match = reg.Match(processFileName);

            if (match.Success)
                return match.Groups[1].Value;

            // With no match, the empty string makes GetFinalExeName add no suffix.
            return String.Empty;
        }
    }

}
