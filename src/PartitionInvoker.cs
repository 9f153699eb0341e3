using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace AcrylicWiFiDownloader
{
    public sealed class PartitionInvoker : ProjectStack
    {
        public PartitionInvoker()
        {
            this.InitializeComponent();
            this.PlaceOnScreen();
            // The label and button fonts are built before ApplyStyle runs, because ApplyStyle
            // reads the current fonts of both controls again.
            ProjectStream.AllocateDevice(AssemblyFactory.AllocateDevice(2977), ResourceLoader.AllocateDevice(MethodHelper.AllocateDevice(this.statusLabel)));
            ProjectStream.AllocateDevice(AssemblyFactory.AllocateDevice(3022), ResourceLoader.AllocateDevice(MethodHelper.AllocateDevice(this.actionButton)));
            this.ApplyStyle();
            // The reporter must exist before UpdateView and before any download event, since every
            // handler below reports through it.
            this.statusReporter = new ToolbarInfo(this.session.AllocateDevice(), null, MemoryScope.parentKeywords);
            this.UpdateView();
            // The first status is reported before the handlers are attached, so it always comes
            // before any download event.
            this.statusReporter.AllocateDevice((DeviceQueue)SelectionLoader.GetInt32(992));
            // Handlers are attached before the first download starts so that no early event is
            // missed.
            this.downloader.AllocateDevice += new Action(this.OnDownloadStarted);
            this.downloader.AllocateDevice += new Action<object, DownloadProgressChangedEventArgs>(this.OnDownloadProgressChanged);
            this.downloader.DeployLine += new Action(this.OnDownloadCancelled);
            this.downloader.AllocateDevice += new Action<string>(this.OnDownloadCompleted);
            this.downloader.DeployLine += new Action<string>(this.OnDownloadFailed);
            // The download starts as soon as the window is built, with no click from the user.
            this.downloader.AllocateDevice(this.GetInstallerPath());
        }

        /// <summary>
        /// Reports one final status based on how far the download got, then stops the downloader so
        /// that nothing keeps writing after the window is gone.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this.downloader.CurrentState == default(MenuStack.AddinEventArgs))
            {
                this.statusReporter.AllocateDevice((DeviceQueue)SelectionLoader.GetInt32(576));
            }
            else if ((int)this.downloader.CurrentState == SelectionLoader.GetInt32(580))
            {
                this.statusReporter.AllocateDevice((DeviceQueue)SelectionLoader.GetInt32(584));
            }
            else if ((int)this.downloader.CurrentState != SelectionLoader.GetInt32(588))
            {
                this.statusReporter.AllocateDevice((DeviceQueue)SelectionLoader.GetInt32(592));
            }
            // Reporting is switched off here, so the stop that follows sends no second status.
            this.statusReporter.Enable = (SelectionLoader.GetInt32(596) != 0);
            this.downloader.hs();
        }

        /// <summary>
        /// Sets the title bar, the colours, the icon and the fonts after InitializeComponent,
        /// overriding what the designer set.
        /// </summary>
        private void ApplyStyle()
        {
            this.Properties.TitleTextConfig.Text = AssemblyFactory.AllocateDevice(2930);
            this.Properties.TitleTextConfig.Padding = new Padding(SelectionLoader.GetInt32(600), SelectionLoader.GetInt32(604), SelectionLoader.GetInt32(608), SelectionLoader.GetInt32(612));
            this.Properties.TitleTextConfig.Color = ProcessTree.AllocateDevice(SelectionLoader.GetInt32(616), SelectionLoader.GetInt32(620), SelectionLoader.GetInt32(624));
            this.Properties.ImageConfig.Image = SelectionScope.LogoDownloader;
            this.Properties.MainMenuButton.Visible = (SelectionLoader.GetInt32(628) != 0);
            this.Properties.MMCButtons.Maximize.SelectView = DirectoryScope.AllocateDevice();
            this.Properties.MMCButtons.Minimize.SelectView = DirectoryScope.AllocateDevice();
            this.Properties.MMCButtons.Close.SelectView = DirectoryScope.AllocateDevice();
            this.Properties.Resizable = (SelectionLoader.GetInt32(632) != 0);
            this.Properties.ColorBarConfig.AllocateDevice = ProcessTree.AllocateDevice(SelectionLoader.GetInt32(636), SelectionLoader.GetInt32(640), SelectionLoader.GetInt32(644));
            Function.AllocateDevice(this, DirectoryScope.AllocateDevice());
            MenuItemSite.AllocateDevice(this, SelectionScope.AcrylicIcon);
            BitmapList.AllocateDevice(this, AssemblyFactory.AllocateDevice(2930));
            ContextSettings.AllocateDevice(this.statusLabel, ProjectStream.AllocateDevice(MethodHelper.AllocateDevice(this.statusLabel), AssemblyFactory.AllocateDevice(2977)));
            ContextSettings.AllocateDevice(this.actionButton, ProjectStream.AllocateDevice(MethodHelper.AllocateDevice(this.actionButton), AssemblyFactory.AllocateDevice(3022)));
        }

        /// <summary>
        /// Centres the window horizontally on the area returned for it. The vertical offset
        /// subtracts the full value returned for the form rather than half of it.
        /// </summary>
        private void PlaceOnScreen()
        {
            // The area is fetched again before each read because every helper takes it by ref.
            Rectangle area = ServerLayout.AllocateDevice(MethodDictionary.AllocateDevice());
            int left = EditorTree.AllocateDevice(ref area);
            area = ServerLayout.AllocateDevice(MethodDictionary.AllocateDevice());
            int x = left + DomainCollection.AllocateDevice(ref area) / SelectionLoader.GetInt32(648) - PackageSettings.AllocateDevice(this) / SelectionLoader.GetInt32(652);
            area = ServerLayout.AllocateDevice(MethodDictionary.AllocateDevice());
            int top = ProjectCollection.AllocateDevice(ref area);
            area = ServerLayout.AllocateDevice(MethodDictionary.AllocateDevice());
            DeploymentList.AllocateDevice(this, new Point(x, top + PaneSettings.AllocateDevice(ref area) / SelectionLoader.GetInt32(656) - ControlResolver.AllocateDevice(this)));
            ConditionSet.AllocateDevice(this, SelectionLoader.GetInt32(660) != 0);
            DockingPaneHelper.AllocateDevice(this, (FormStartPosition)SelectionLoader.GetInt32(664));
        }

        /// <summary>
        /// Builds the full installer path from the parts below. When no tag is found, the tag part
        /// stays empty and the name is built without it.
        /// </summary>
        private string GetInstallerPath()
        {
            string text = new AddinCollection().GetTag();
            string p;
            if (!SelectionService.AllocateDevice(text))
            {
                p = MemoryStack.AllocateDevice(AssemblyFactory.AllocateDevice(3081), text);
            }
            else
            {
                p = string.Empty;
            }
            // The array slots are filled by index, so the order of the parts depends on the
            // indexes read, not on the order of these lines.
            string[] array = GroupScope.AllocateDevice(SelectionLoader.GetInt32(668));
            array[SelectionLoader.GetInt32(672)] = ServerCollection.UpdateOutline;
            char directorySeparatorChar = Path.DirectorySeparatorChar;
            array[SelectionLoader.GetInt32(676)] = NetworkResolver.AllocateDevice(ref directorySeparatorChar);
            array[SelectionLoader.GetInt32(680)] = AssemblyFactory.AllocateDevice(3084);
            array[SelectionLoader.GetInt32(684)] = p;
            array[SelectionLoader.GetInt32(688)] = AssemblyFactory.AllocateDevice(3109);
            return BookmarkSettings.AllocateDevice(array);
        }

        /// <summary>
        /// Ends the session before launching. If the launch fails, the error is shown and the exit
        /// call below still runs.
        /// </summary>
        private void RunInstaller(string path)
        {
            this.session.iz();
            try
            {
                // Starts the installer at the given path with an empty argument string.
                QueueAttribute.DeployLine(path, string.Empty);
            }
            catch (Exception ex)
            {
                ConditionCollection.AllocateDevice(null, MemoryStack.AllocateDevice(AssemblyFactory.AllocateDevice(3118), ToolboxFactory.AllocateDevice(ex)), AssemblyFactory.AllocateDevice(3217), (MessageBoxButtons)SelectionLoader.GetInt32(692), (MessageBoxIcon)SelectionLoader.GetInt32(696));
            }
            ViewDictionary.AllocateDevice();
        }

        /// <summary>
        /// Brings the button and the label in line with the downloader state. The button is enabled
        /// or disabled first, and then each case may override that.
        /// </summary>
        private void UpdateView()
        {
            ConditionTable.AllocateDevice(this.actionButton, ((int)this.downloader.CurrentState == SelectionLoader.GetInt32(700) ? 1 : 0) == SelectionLoader.GetInt32(704));
            MenuStack.AddinEventArgs currentState = this.downloader.CurrentState;
            // The state is shifted by a base value, so the case numbers are offsets from that base
            // and not raw state values.
            switch ((int)currentState - SelectionLoader.GetInt32(708))
            {
                case 4:
                    BitmapList.AllocateDevice(this.statusLabel, AssemblyFactory.AllocateDevice(3228));
                    GroupEditor.AllocateDevice(this.progressBar, SelectionLoader.GetInt32(712));
                    BitmapList.AllocateDevice(this.actionButton, AssemblyFactory.AllocateDevice(3319));
                    break;
                case 0:
                    BitmapList.AllocateDevice(this.statusLabel, AssemblyFactory.AllocateDevice(3330));
                    GroupEditor.AllocateDevice(this.progressBar, SelectionLoader.GetInt32(716));
                    BitmapList.AllocateDevice(this.actionButton, AssemblyFactory.AllocateDevice(3319));
                    break;
                case 1:
                    BitmapList.AllocateDevice(this.statusLabel, AssemblyFactory.AllocateDevice(3375));
                    break;
                case 2:
                    BitmapList.AllocateDevice(this.statusLabel, AssemblyFactory.AllocateDevice(3428));
                    ConditionTable.AllocateDevice(this.actionButton, SelectionLoader.GetInt32(720) != 0);
                    break;
                default:
                    BitmapList.AllocateDevice(this.statusLabel, AssemblyFactory.AllocateDevice(3503));
                    BitmapList.AllocateDevice(this.actionButton, AssemblyFactory.AllocateDevice(3610));
                    break;
            }
        }

        /// <summary>
        /// Depending on the state, the button does nothing, starts the download again, or asks for
        /// confirmation and then stops the download.
        /// </summary>
        private void OnActionButtonClick(object sender, EventArgs e)
        {
            MenuStack.AddinEventArgs currentState = this.downloader.CurrentState;
            switch ((int)currentState - SelectionLoader.GetInt32(724))
            {
                case 1:
                    break;
                case 0:
                case 4:
                    // On a retry, the status is reported before the download restarts, so the
                    // tracker sees the retry ahead of the start event.
                    this.statusReporter.AllocateDevice((DeviceQueue)SelectionLoader.GetInt32(728));
                    this.downloader.AllocateDevice(this.GetInstallerPath());
                    this.UpdateView();
                    break;
                default:
                    // If the user answers the dialog with the result being compared against, the
                    // download keeps running.
                    if ((int)ConditionCollection.AllocateDevice(null, AssemblyFactory.AllocateDevice(3623), AssemblyFactory.AllocateDevice(3714), (MessageBoxButtons)SelectionLoader.GetInt32(732), (MessageBoxIcon)SelectionLoader.GetInt32(736)) == SelectionLoader.GetInt32(740))
                    {
                        break;
                    }
                    this.downloader.hs();
                    this.UpdateView();
                    break;
            }
        }

        /// <summary>
        /// Progress events may arrive off the UI thread, so the call is sent back to the form's
        /// thread before the bar is touched.
        /// </summary>
        private void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (PackageSerializer.AllocateDevice(this))
            {
                ActionOptions.AllocateDevice(this, new MethodInvoker(delegate ()
                {
                    this.OnDownloadProgressChanged(sender, e);
                }));
                return;
            }
            // The percentage is the bytes received times a factor, divided by the total bytes,
            // passed through a further limit. For example, 50 of 200 bytes with a factor of 100
            // gives 25.
            GroupEditor.AllocateDevice(this.progressBar, DomainDesigner.AllocateDevice(SelectionLoader.GetInt32(744), MethodLoader.AllocateDevice(ConfigProvider.AllocateDevice(ControlSettings.AllocateDevice(BitmapConverter.AllocateDevice(this.downloader.AllocateDevice), new decimal(SelectionLoader.GetInt32(748))), BitmapConverter.AllocateDevice(this.downloader.TotalBytes)))));
        }

        /// <summary>
        /// Disposes the designer components only when called from Dispose and not from the
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                DirectorySerializer.AllocateDevice(this.components);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the three controls and lays them out. The controls are added to the form only
        /// after each one is configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.actionButton = StreamLoader.AllocateDevice();
            this.progressBar = ReferenceSite.AllocateDevice();
            this.statusLabel = DirectoryHelper.AllocateDevice();
            ActivityConverter.AllocateDevice(this);

            StubLoader.AllocateDevice(this.actionButton, (AnchorStyles)SelectionLoader.GetInt32(752));
            ContextSettings.AllocateDevice(this.actionButton, QueueInfo.AllocateDevice(AssemblyFactory.AllocateDevice(3787), SelectionLoader.GetSingle(756)));
            DiskType.AllocateDevice(this.actionButton, new Point(SelectionLoader.GetInt32(760), SelectionLoader.GetInt32(764)));
            ViewEventArgs.DeployLine(this.actionButton, AssemblyFactory.AllocateDevice(3804));
            StubEventArgs.AllocateDevice(this.actionButton, new Size(SelectionLoader.GetInt32(768), SelectionLoader.GetInt32(772)));
            StoreList.AllocateDevice(this.actionButton, SelectionLoader.GetInt32(776));
            BitmapList.AllocateDevice(this.actionButton, AssemblyFactory.AllocateDevice(3610));
            DatabaseInfo.AllocateDevice(this.actionButton, SelectionLoader.GetInt32(780) != 0);
            Process.AllocateDevice(this.actionButton, new EventHandler(this.OnActionButtonClick));

            StubLoader.AllocateDevice(this.progressBar, (AnchorStyles)SelectionLoader.GetInt32(784));
            DiskType.AllocateDevice(this.progressBar, new Point(SelectionLoader.GetInt32(788), SelectionLoader.GetInt32(792)));
            ViewEventArgs.DeployLine(this.progressBar, AssemblyFactory.AllocateDevice(3843));
            StubEventArgs.AllocateDevice(this.progressBar, new Size(SelectionLoader.GetInt32(796), SelectionLoader.GetInt32(800)));
            StoreList.AllocateDevice(this.progressBar, SelectionLoader.GetInt32(804));

            ImageTree.AllocateDevice(this.statusLabel, SelectionLoader.GetInt32(808) != 0);
            ContextSettings.AllocateDevice(this.statusLabel, TextFileHelper.AllocateDevice(AssemblyFactory.AllocateDevice(3787), SelectionLoader.GetSingle(812), (FontStyle)SelectionLoader.GetInt32(816), (GraphicsUnit)SelectionLoader.GetInt32(820), (byte)SelectionLoader.GetInt32(824)));
            DiskType.AllocateDevice(this.statusLabel, new Point(SelectionLoader.GetInt32(828), SelectionLoader.GetInt32(832)));
            ViewEventArgs.DeployLine(this.statusLabel, AssemblyFactory.AllocateDevice(3866));
            StubEventArgs.AllocateDevice(this.statusLabel, new Size(SelectionLoader.GetInt32(836), SelectionLoader.GetInt32(840)));
            StoreList.AllocateDevice(this.statusLabel, SelectionLoader.GetInt32(844));
            BitmapList.AllocateDevice(this.statusLabel, AssemblyFactory.AllocateDevice(3503));

            DiskToken.AllocateDevice(this, new SizeF(SelectionLoader.GetSingle(848), SelectionLoader.GetSingle(852)));
            ActionQueue.AllocateDevice(this, (AutoScaleMode)SelectionLoader.GetInt32(856));
            Function.AllocateDevice(this, DirectoryScope.AllocateDevice());
            IconInvoker.AllocateDevice(this, new Size(SelectionLoader.GetInt32(860), SelectionLoader.GetInt32(864)));
            TreeNodeHelper.AllocateDevice(ViewQueue.AllocateDevice(this), this.statusLabel);
            TreeNodeHelper.AllocateDevice(ViewQueue.AllocateDevice(this), this.progressBar);
            TreeNodeHelper.AllocateDevice(ViewQueue.AllocateDevice(this), this.actionButton);
            DeploymentList.AllocateDevice(this, new Point(SelectionLoader.GetInt32(868), SelectionLoader.GetInt32(872)));
            DatabaseTable.AllocateDevice(this, new Size(SelectionLoader.GetInt32(876), SelectionLoader.GetInt32(880)));
            ClientSettings.AllocateDevice(this, new Size(SelectionLoader.GetInt32(884), SelectionLoader.GetInt32(888)));
            ViewEventArgs.AllocateDevice(this, AssemblyFactory.AllocateDevice(3891));

            this.Properties.AllocateDevice = ProcessTree.AllocateDevice(SelectionLoader.GetInt32(892), SelectionLoader.GetInt32(896), SelectionLoader.GetInt32(900));
            this.Properties.Borders = (AnchorStyles)SelectionLoader.GetInt32(904);
            this.Properties.DisplayPadding = new Padding(SelectionLoader.GetInt32(908));
            this.Properties.MainMenuButtonPadding = new Padding(SelectionLoader.GetInt32(912), SelectionLoader.GetInt32(916), SelectionLoader.GetInt32(920), SelectionLoader.GetInt32(924));
            this.Properties.Resizable = (SelectionLoader.GetInt32(928) != 0);

            DockingPaneHelper.AllocateDevice(this, (FormStartPosition)SelectionLoader.GetInt32(932));
            BitmapList.AllocateDevice(this, AssemblyFactory.AllocateDevice(2930));
            ConditionSet.AllocateDevice(this, SelectionLoader.GetInt32(936) != 0);
            ComponentProvider.AllocateDevice(this, SelectionLoader.GetInt32(940) != 0);
            DeviceResolver.AllocateDevice(this);
        }

        private void OnDownloadStarted()
        {
            this.statusReporter.AllocateDevice((DeviceQueue)SelectionLoader.GetInt32(944));
            this.UpdateView();
        }

        private void OnDownloadCancelled()
        {
            this.statusReporter.AllocateDevice((DeviceQueue)SelectionLoader.GetInt32(948));
            this.UpdateView();
        }

        /// <summary>
        /// Reports completion first, because RunInstaller ends the session right away.
        /// </summary>
        private void OnDownloadCompleted(string path)
        {
            this.statusReporter.AllocateDevice((DeviceQueue)SelectionLoader.GetInt32(952));
            this.RunInstaller(path);
        }

        /// <summary>
        /// Reports the failure, shows the reason in a message box with fixed text around it, and
        /// then refreshes the view so a retry becomes possible.
        /// </summary>
        private void OnDownloadFailed(string reason)
        {
            this.statusReporter.AllocateDevice((DeviceQueue)SelectionLoader.GetInt32(956));
            string[] array = GroupScope.AllocateDevice(SelectionLoader.GetInt32(960));
            array[SelectionLoader.GetInt32(964)] = AssemblyFactory.AllocateDevice(3920);
            array[SelectionLoader.GetInt32(968)] = reason;
            array[SelectionLoader.GetInt32(972)] = AssemblyFactory.AllocateDevice(4013);
            array[SelectionLoader.GetInt32(976)] = GroupHelper.ClearQueue;
            array[SelectionLoader.GetInt32(980)] = AssemblyFactory.AllocateDevice(783);
            string p = BookmarkSettings.AllocateDevice(array);
            ConditionCollection.AllocateDevice(null, p, AssemblyFactory.AllocateDevice(3217), (MessageBoxButtons)SelectionLoader.GetInt32(984), (MessageBoxIcon)SelectionLoader.GetInt32(988));
            this.UpdateView();
        }

        private ToolbarInfo statusReporter;

        private IContainer components;

        private Button actionButton;

        private ProgressBar progressBar;

        private Label statusLabel;

        /// <summary>
        /// There is one downloader for the whole life of the window. A retry reuses it rather than
        /// creating a new one.
        /// </summary>
        private MenuStack downloader = new MenuStack();

        private AddinQueue session = new AddinQueue();
    }
}
