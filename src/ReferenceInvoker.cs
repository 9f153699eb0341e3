using System;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace AcrylicWiFiDownloader
{
    /// <summary>
    /// Download window: runs ReferenceList.Download on a worker thread and shows the result on the
    /// UI thread. The field j must be set before the form loads, because Form_Load reads it.
    /// </summary>
    internal sealed class ReferenceInvoker : Form
    {
        private Thread downloadThread;
        public PageHelper j;

        private DownloadCompletedEventHandler completedHandler;
        private DownloadCompletedEventHandler completedUiHandler;
        private IContainer components;
        private Button downloadButton;
        private Button closeButton;

        private Button saveButton;
        private Panel buttonPanel;
        private Panel headerPanel;
        private Label headerLabel;
        private Label infoLabel;

        private Label detailLabel;
        private Panel infoPanel;
        private Label messageLabel;
        private Panel statusPanel;
        private Label statusLabel;

        private Label inputLabel;
        private TextBox inputTextBox;

        public ReferenceInvoker()
        {
            InitializeComponent();
        }

        void DownloadButton_Click(object sender, EventArgs e)
        {
            try {
                // Which controls are visible while a download runs comes from SelectionLoader
                // values, not from constants in this file.
                saveButton.Visible = SelectionLoader.GetInt32(3612) != 0;
                downloadButton.Visible = SelectionLoader.GetInt32(3616) != 0;
                Boolean inputVisible = SelectionLoader.GetInt32(3620) != 0;
                inputTextBox.Visible = inputVisible;
                inputLabel.Visible = inputVisible;
                closeButton.Text = ConnectionType.CancelCaption;
                ShowStatus();
                // The download runs on its own thread so the window stays responsive. That thread
                // is kept so Close and FormClosing can abort it.
                downloadThread = new Thread(new ThreadStart(RunDownload));
                downloadThread.Start();
            } catch (Exception ex) {
                // If the thread cannot start, the failure is reported through the same completion
                // path as a failed download.
                OnDownloadCompleted(null, new DownloadCompletedEventArgs(SelectionLoader.GetInt32(3624) != 0, ex));
            }
        }

        void RunDownload()
        {
            try {
                // Any exception here is still on the worker thread. OnDownloadCompleted marshals
                // it to the UI thread.
                ReferenceList.Download(j.Source);
            } catch (Exception ex) {
                OnDownloadCompleted(null, new DownloadCompletedEventArgs(SelectionLoader.GetInt32(3628) != 0, ex));
            }
        }

        void OnDownloadCompleted(object sender, DownloadCompletedEventArgs e)
        {
            try {
                // The argument array is passed to Invoke, so its length and the slot that holds e
                // must match ShowDownloadResult's parameters.
                Object[] args = FormStack.CreateArray(SelectionLoader.GetInt32(3632));
                args[SelectionLoader.GetInt32(3636)] = e;
                // Invoke blocks until ShowDownloadResult has run. If the form is already disposed,
                // the exception is swallowed.
                this.Invoke(completedUiHandler, args);
            }
            catch {
            }
        }

        /// <summary>
        /// Runs on the UI thread. On failure it shows the error message and reuses the download
        /// button as a retry.
        /// </summary>
        void ShowDownloadResult(object sender, DownloadCompletedEventArgs e)
        {
            try {
                if (e.Succeeded) {
                    closeButton.Text = ConnectionType.CloseCaption;
                    statusLabel.Text = ConnectionType.CompletedText;
                }

                else {
                    statusLabel.Text = e.Error.Message;
                    downloadButton.Visible = SelectionLoader.GetInt32(3640) != 0;
                    downloadButton.Text = ConnectionType.RetryCaption;
                }
            }
            catch {
            }
        }

        void Form_Load(object sender, EventArgs e)
        {
            try {
                InitializeState();
                ShowInfo();
            }
            catch {
            }
        }

        /// <summary>
        /// The completion handler is subscribed here. FormClosing removes the same delegate
        /// instance, so it must be created once and stored.
        /// </summary>
        void InitializeState()
        {
            try {
                saveButton.Enabled = j.CanSave;
                downloadButton.Enabled = j.CanDownload;
                headerLabel.Text = string.Format(ConnectionType.HeaderFormat, ReferenceList.ProductName);
                saveButton.Text = ConnectionType.SaveCaption;
                inputLabel.Text = ConnectionType.InputLabelText;
                Text = string.Format(ConnectionType.TitleFormat, ReferenceList.ProductName);
                // A failure setting TopMost is ignored so the rest of the setup still runs.
                try {
                    TopMost = SelectionLoader.GetInt32(3644) != 0;
                }
                catch {}
                completedHandler = new DownloadCompletedEventHandler(OnDownloadCompleted);
                completedUiHandler = new DownloadCompletedEventHandler(ShowDownloadResult);
                ReferenceList.DownloadCompleted += completedHandler;
            }
            catch {}
        }

        void ShowInfo()
        {
            try {
                statusPanel.Visible = SelectionLoader.GetInt32(3648) != 0;
                infoPanel.Visible = SelectionLoader.GetInt32(3652) != 0;
                infoPanel.Dock = ( (DockStyle)SelectionLoader.GetInt32(3656));
                messageLabel.Text = j.Message;
                infoLabel.Text = string.Format(ConnectionType.InfoFormat, ReferenceList.InfoText);
                detailLabel.Text = string.Format(ConnectionType.DetailFormat, ReferenceList.InfoText);
            }
            catch {}
        }

        void ShowStatus()
        {
            try {
                infoPanel.Visible = SelectionLoader.GetInt32(3660) != 0;
                statusPanel.Visible = SelectionLoader.GetInt32(3664) != 0;
                statusPanel.Dock = ( (DockStyle)SelectionLoader.GetInt32(3668));
                statusLabel.Text = ConnectionType.DownloadingText;
            }
            catch {}
        }

        void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsubscribe first so a late completion event cannot invoke into a closing form.
            ReferenceList.DownloadCompleted -= completedHandler;
            try {
                if (downloadThread != null && downloadThread.IsAlive) {
                    // Abort raises ThreadAbortException in the worker, and RunDownload's catch can
                    // then report it as a failure.
                    downloadThread.Abort();
                }
            }
            catch {}
        }

        void SaveButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = null;
            try {
                dialog = new SaveFileDialog();
                dialog.Title = ConnectionType.SaveCaption;
                dialog.DefaultExt = ConnectionType.DefaultExtension;
                dialog.Filter = ConnectionType.FileFilter;

                // The stored folder and file name are applied only when their length exceeds the
                // configured minimum.
                if (j.InitialDirectory != null && j.InitialDirectory.Length > SelectionLoader.GetInt32(3672)) {
                    dialog.InitialDirectory = j.InitialDirectory;
                }

                if (j.FileName != null && j.FileName.Length > SelectionLoader.GetInt32(3676)) {
                    dialog.FileName = j.FileName;
                }

                if (dialog.ShowDialog() == (DialogResult)SelectionLoader.GetInt32(3680)) {
                    // This call runs on the UI thread and blocks it until it returns. The form
                    // closes only if no exception is raised.
                    ReferenceList.Download(j.Source, dialog.FileName);
                    Close();
                }
            }

            catch(Exception ex) {
                // Errors are shown in a message box titled like the window, instead of in the
                // status label.
                MessageBox.Show(string.Format(ConnectionType.ErrorFormat, ex.Message), string.Format(ConnectionType.TitleFormat, ReferenceList.ProductName), (MessageBoxButtons)SelectionLoader.GetInt32(3684), (MessageBoxIcon)SelectionLoader.GetInt32(3688));
            }
            finally {
                // The dialog is released on every path: confirmed, cancelled or failed.
                dialog?.Dispose();
            }
        }

        void CloseButton_Click(object sender, EventArgs e)
        {
            try {
                // Closing while a download runs aborts the worker thread first.
                if (downloadThread != null && downloadThread.IsAlive) {
                    downloadThread.Abort();
                }

                Close();
            }
            catch {
            }
        }

        void InputTextBox_TextChanged(object sender, EventArgs e)
        {
            // Every edit is pushed straight to ReferenceList.UserText, with no validation.
            ReferenceList.UserText = inputTextBox.Text;
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
              components.Dispose();
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            downloadButton = new Button();
            closeButton = new Button();

            saveButton = new Button();
            buttonPanel = new Panel();
            inputTextBox = new TextBox();

            inputLabel = new Label();
            headerPanel = new Panel();
            headerLabel = new Label();
            infoLabel = new Label();

            detailLabel = new Label();
            infoPanel = new Panel();
            messageLabel = new Label();
            statusPanel = new Panel();
            statusLabel = new Label();

            buttonPanel.SuspendLayout();
            headerPanel.SuspendLayout();
            infoPanel.SuspendLayout();
            statusPanel.SuspendLayout();


            SuspendLayout();
            downloadButton.Anchor = ( (AnchorStyles)(SelectionLoader.GetInt32(3692)));
            downloadButton.Location = new Point(SelectionLoader.GetInt32(3696), SelectionLoader.GetInt32(3700));
            downloadButton.Margin = new Padding(SelectionLoader.GetInt32(3704), SelectionLoader.GetInt32(3708), SelectionLoader.GetInt32(3712), SelectionLoader.GetInt32(3716));
            downloadButton.Name = AssemblyFactory.GetString(7755);
            downloadButton.Size = new Size(SelectionLoader.GetInt32(3720), SelectionLoader.GetInt32(3724));
            downloadButton.TabIndex = SelectionLoader.GetInt32(3728);
            downloadButton.Text = AssemblyFactory.GetString(7770);
            downloadButton.UseVisualStyleBackColor = SelectionLoader.GetInt32(3732) != 0;
            downloadButton.Click += DownloadButton_Click;
            closeButton.Anchor = ( (AnchorStyles)(SelectionLoader.GetInt32(3736)));
            closeButton.DialogResult = ( (DialogResult)(SelectionLoader.GetInt32(3740)));
            closeButton.Location = new Point(SelectionLoader.GetInt32(3744), SelectionLoader.GetInt32(3748));
            closeButton.Margin = new Padding(SelectionLoader.GetInt32(3752), SelectionLoader.GetInt32(3756), SelectionLoader.GetInt32(3760), SelectionLoader.GetInt32(3764));
            closeButton.Name = AssemblyFactory.GetString(7805);
            closeButton.Size = new Size(SelectionLoader.GetInt32(3768), SelectionLoader.GetInt32(3772));
            closeButton.TabIndex = SelectionLoader.GetInt32(3776);
            closeButton.Text = AssemblyFactory.GetString(7828);
            closeButton.UseVisualStyleBackColor = SelectionLoader.GetInt32(3780) != 0;
            closeButton.Click += CloseButton_Click;
            saveButton.Anchor = ( (AnchorStyles)(SelectionLoader.GetInt32(3784)));
            saveButton.Location = new Point(SelectionLoader.GetInt32(3788), SelectionLoader.GetInt32(3792));
            saveButton.Margin = new Padding(SelectionLoader.GetInt32(3796), SelectionLoader.GetInt32(3800), SelectionLoader.GetInt32(3804), SelectionLoader.GetInt32(3808));
            saveButton.Name = AssemblyFactory.GetString(7839);
            saveButton.Size = new Size(SelectionLoader.GetInt32(3812), SelectionLoader.GetInt32(3816));
            saveButton.TabIndex = SelectionLoader.GetInt32(3820);
            saveButton.Text = AssemblyFactory.GetString(7866);
            saveButton.UseVisualStyleBackColor = SelectionLoader.GetInt32(3824) != 0;
            saveButton.Click += SaveButton_Click;
            buttonPanel.Controls.Add(inputTextBox);
            buttonPanel.Controls.Add(inputLabel);
            buttonPanel.Controls.Add(downloadButton);
            buttonPanel.Controls.Add(closeButton);

            buttonPanel.Controls.Add(saveButton);
            buttonPanel.Dock = ( (DockStyle)(SelectionLoader.GetInt32(3828)));
            buttonPanel.Location = new Point(SelectionLoader.GetInt32(3832), SelectionLoader.GetInt32(3836));
            buttonPanel.Margin = new Padding(SelectionLoader.GetInt32(3840), SelectionLoader.GetInt32(3844), SelectionLoader.GetInt32(3848), SelectionLoader.GetInt32(3852));
            buttonPanel.Name = AssemblyFactory.GetString(7897);
            buttonPanel.Size = new Size(SelectionLoader.GetInt32(3856), SelectionLoader.GetInt32(3860));
            buttonPanel.TabIndex = SelectionLoader.GetInt32(3864);
            inputTextBox.Anchor = ( (AnchorStyles)(SelectionLoader.GetInt32(3868)));
            inputTextBox.Location = new Point(SelectionLoader.GetInt32(3872), SelectionLoader.GetInt32(3876));
            inputTextBox.Margin = new Padding(SelectionLoader.GetInt32(3880), SelectionLoader.GetInt32(3884), SelectionLoader.GetInt32(3888), SelectionLoader.GetInt32(3892));
            inputTextBox.Name = AssemblyFactory.GetString(7910);
            inputTextBox.Size = new Size(SelectionLoader.GetInt32(3896), SelectionLoader.GetInt32(3900));
            inputTextBox.TabIndex = SelectionLoader.GetInt32(3904);
            inputTextBox.TextChanged += InputTextBox_TextChanged;
            inputLabel.Location = new Point(SelectionLoader.GetInt32(3908), SelectionLoader.GetInt32(3912));
            inputLabel.Margin = new Padding(SelectionLoader.GetInt32(3916), SelectionLoader.GetInt32(3920), SelectionLoader.GetInt32(3924), SelectionLoader.GetInt32(3928));
            inputLabel.Name = AssemblyFactory.GetString(7927);
            inputLabel.Size = new Size(SelectionLoader.GetInt32(3932), SelectionLoader.GetInt32(3936));
            inputLabel.TabIndex = SelectionLoader.GetInt32(3940);
            inputLabel.Text = AssemblyFactory.GetString(7944);
            inputLabel.TextAlign = ((ContentAlignment)SelectionLoader.GetInt32(3944));
            headerPanel.BackColor = SystemColors.Highlight;
            headerPanel.Controls.Add(headerLabel);
            headerPanel.Dock = ((DockStyle)(SelectionLoader.GetInt32(3948)));
            headerPanel.ForeColor = SystemColors.HighlightText;
            headerPanel.Location = new Point(SelectionLoader.GetInt32(3952), SelectionLoader.GetInt32(3956));
            headerPanel.Margin = new Padding(SelectionLoader.GetInt32(3960), SelectionLoader.GetInt32(3964), SelectionLoader.GetInt32(3968), SelectionLoader.GetInt32(3972));
            headerPanel.Name = AssemblyFactory.GetString(8084);
            headerPanel.Size = new Size(SelectionLoader.GetInt32(3976), SelectionLoader.GetInt32(3980));
            headerPanel.TabIndex = SelectionLoader.GetInt32(3984);


            headerLabel.Font = new Font(AssemblyFactory.GetString(8097), SelectionLoader.GetSingle(3988), ( (FontStyle)(SelectionLoader.GetInt32(3992))), ((GraphicsUnit)SelectionLoader.GetInt32(3996)), ((Byte)(SelectionLoader.GetInt32(4000))));
            headerLabel.Location = new Point(SelectionLoader.GetInt32(4004), SelectionLoader.GetInt32(4008));
            headerLabel.Margin = new Padding(SelectionLoader.GetInt32(4012), SelectionLoader.GetInt32(4016), SelectionLoader.GetInt32(4020), SelectionLoader.GetInt32(4024));
            headerLabel.Name = AssemblyFactory.GetString(8138);
            headerLabel.Size = new Size(SelectionLoader.GetInt32(4028), SelectionLoader.GetInt32(4032));
            headerLabel.TabIndex = SelectionLoader.GetInt32(4036);
            headerLabel.Text = AssemblyFactory.GetString(8159);
            infoLabel.Anchor = ( (AnchorStyles)(SelectionLoader.GetInt32(4040)));
            infoLabel.Font = new Font(AssemblyFactory.GetString(8097), SelectionLoader.GetSingle(4044), ( (FontStyle)(SelectionLoader.GetInt32(4048))), ( (GraphicsUnit)(SelectionLoader.GetInt32(4052))), ((Byte)(SelectionLoader.GetInt32(4056))));
            infoLabel.Location = new Point(SelectionLoader.GetInt32(4060), SelectionLoader.GetInt32(4064));
            infoLabel.Margin = new Padding(SelectionLoader.GetInt32(4068), SelectionLoader.GetInt32(4072), SelectionLoader.GetInt32(4076), SelectionLoader.GetInt32(4080));
            infoLabel.Name = AssemblyFactory.GetString(8174);
            infoLabel.Size = new Size(SelectionLoader.GetInt32(4084), SelectionLoader.GetInt32(4088));
            infoLabel.TabIndex = SelectionLoader.GetInt32(4092);
            infoLabel.Text = AssemblyFactory.GetString(8201);
            detailLabel.Anchor = ( (AnchorStyles)(SelectionLoader.GetInt32(4096)));
            detailLabel.Location = new Point(SelectionLoader.GetInt32(4100), SelectionLoader.GetInt32(4104));
            detailLabel.Margin = new Padding(SelectionLoader.GetInt32(4108), SelectionLoader.GetInt32(4112), SelectionLoader.GetInt32(4116), SelectionLoader.GetInt32(4120));
            detailLabel.Name = AssemblyFactory.GetString(8224);
            detailLabel.Size = new Size(SelectionLoader.GetInt32(4124), SelectionLoader.GetInt32(4128));
            detailLabel.TabIndex = SelectionLoader.GetInt32(4132);
            detailLabel.Text = AssemblyFactory.GetString(8273);
            infoPanel.Controls.Add(messageLabel);
            infoPanel.Controls.Add(detailLabel);
            infoPanel.Controls.Add(infoLabel);
            infoPanel.Location = new Point(SelectionLoader.GetInt32(4136), SelectionLoader.GetInt32(4140));
            infoPanel.Margin = new Padding(SelectionLoader.GetInt32(4144), SelectionLoader.GetInt32(4148), SelectionLoader.GetInt32(4152), SelectionLoader.GetInt32(4156));
            infoPanel.Name = AssemblyFactory.GetString(8320);
            infoPanel.Size = new Size(SelectionLoader.GetInt32(4160), SelectionLoader.GetInt32(4164));
            infoPanel.TabIndex = SelectionLoader.GetInt32(4168);
            messageLabel.Anchor = ( (AnchorStyles)(SelectionLoader.GetInt32(4172)));
            messageLabel.Font = new Font(AssemblyFactory.GetString(8097), SelectionLoader.GetSingle(4176), ( (FontStyle)(SelectionLoader.GetInt32(4180))), ( (GraphicsUnit)(SelectionLoader.GetInt32(4184))), ((Byte)(SelectionLoader.GetInt32(4188))));
            messageLabel.ForeColor = Color.Red;
            messageLabel.Location = new Point(SelectionLoader.GetInt32(4192), SelectionLoader.GetInt32(4196));
            messageLabel.Margin = new Padding(SelectionLoader.GetInt32(4200), SelectionLoader.GetInt32(4204), SelectionLoader.GetInt32(4208), SelectionLoader.GetInt32(4212));
            messageLabel.Name = AssemblyFactory.GetString(8359);
            messageLabel.Size = new Size(SelectionLoader.GetInt32(4216), SelectionLoader.GetInt32(4220));
            messageLabel.TabIndex = SelectionLoader.GetInt32(4224);
            messageLabel.Text = AssemblyFactory.GetString(8398);
            statusPanel.Controls.Add(statusLabel);
            statusPanel.Location = new Point(SelectionLoader.GetInt32(4228), SelectionLoader.GetInt32(4232));
            statusPanel.Margin = new Padding(SelectionLoader.GetInt32(4236), SelectionLoader.GetInt32(4240), SelectionLoader.GetInt32(4244), SelectionLoader.GetInt32(4248));
            statusPanel.Name = AssemblyFactory.GetString(8433);
            statusPanel.Size = new Size(SelectionLoader.GetInt32(4252), SelectionLoader.GetInt32(4256));
            statusPanel.TabIndex = SelectionLoader.GetInt32(4260);
            statusLabel.Anchor = ( (AnchorStyles)(SelectionLoader.GetInt32(4264)));
            statusLabel.AutoSize = SelectionLoader.GetInt32(4268) != 0;
            statusLabel.Font = new Font(AssemblyFactory.GetString(8097), SelectionLoader.GetSingle(4272), ((FontStyle)(SelectionLoader.GetInt32(4276))), ( (GraphicsUnit)(SelectionLoader.GetInt32(4280))), ((Byte)(SelectionLoader.GetInt32(4284))));
            statusLabel.Location = new Point(SelectionLoader.GetInt32(4288), SelectionLoader.GetInt32(4292));
            statusLabel.Margin = new Padding(SelectionLoader.GetInt32(4296), SelectionLoader.GetInt32(4300), SelectionLoader.GetInt32(4304), SelectionLoader.GetInt32(4308));
            statusLabel.Name = AssemblyFactory.GetString(8464);
            statusLabel.Size = new Size(SelectionLoader.GetInt32(4312), SelectionLoader.GetInt32(4316));
            statusLabel.TabIndex = SelectionLoader.GetInt32(4320);
            statusLabel.Text = AssemblyFactory.GetString(8491);
            AutoScaleDimensions = new SizeF(SelectionLoader.GetSingle(4324), SelectionLoader.GetSingle(4328));
            AutoScaleMode = ((AutoScaleMode)(SelectionLoader.GetInt32(4332)));
            BackColor = SystemColors.Window;
            CancelButton = closeButton;
            ClientSize = new Size(SelectionLoader.GetInt32(4336), SelectionLoader.GetInt32(4340));
            ControlBox = SelectionLoader.GetInt32(4344) != 0;
            Controls.Add(infoPanel);
            Controls.Add(statusPanel);
            Controls.Add(headerPanel);
            Controls.Add(buttonPanel);
            FormBorderStyle = ( (FormBorderStyle)(SelectionLoader.GetInt32(4348)));
            Margin = new Padding(SelectionLoader.GetInt32(4352), SelectionLoader.GetInt32(4356), SelectionLoader.GetInt32(4360), SelectionLoader.GetInt32(4364));
            MaximizeBox = SelectionLoader.GetInt32(4368) != 0;
            MinimizeBox = SelectionLoader.GetInt32(4372) != 0;
            Name = AssemblyFactory.GetString(8504);
            ShowInTaskbar = SelectionLoader.GetInt32(4376) != 0;
            StartPosition = ((FormStartPosition)SelectionLoader.GetInt32(4380));
            Text = AssemblyFactory.GetString(8504);
            Load += Form_Load;
            FormClosing += Form_FormClosing;
            buttonPanel.ResumeLayout(SelectionLoader.GetInt32(4384) != 0);
            buttonPanel.PerformLayout();
            headerPanel.ResumeLayout(SelectionLoader.GetInt32(4388) != 0);
            infoPanel.ResumeLayout(SelectionLoader.GetInt32(4392) != 0);
            statusPanel.ResumeLayout(SelectionLoader.GetInt32(4396) != 0);
            statusPanel.PerformLayout();
            ResumeLayout(SelectionLoader.GetInt32(4400) != 0);
        }
    }
}
