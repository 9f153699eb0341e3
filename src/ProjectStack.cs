/*
 * Builds a form that draws its own title bar, title buttons, main menu button, text, image, color
 * bar and borders into a back buffer, which OnPaint hands to PathSite with the paint arguments.
 * The constructor creates the three title buttons and the main menu button from the outline
 * settings, records their sizes and the text fonts, and hooks the shared click delegate. It then
 * lays out and paints through DetachMenu(bool), which rescales the fonts, rebuilds the buffer in
 * OrderControl and draws in DeployLine. Every drawing helper writes to the shared graphics field,
 * so it must run after OrderControl has set that field. Mouse handlers keep hoveredButton and
 * pressedButton in step with each button's Hover and Pressed flags and redraw only the button
 * areas. WndProc classifies points against the client edges when Properties.Resizable is set, and
 * PreFilterMessage starts a window drag from registered controls in the title bar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Diagnostics;

#pragma warning disable CS8618

namespace AcrylicWiFiDownloader {
    /// <summary>
    /// Provides a template for <see cref="Form"/> definition compatible with the Acrylic UI,
    /// supports flexible customization of title bar and border.
    /// </summary>
    public class ProjectStack : Form, IMessageFilter {
        #region "Properties and Variables"
        /// <summary>
        /// Backs AutoScale. UpdateOutline rescales the title fonts only when this and
        /// ProjectStream's flag are both true, so clearing it leaves the fonts at whatever size
        /// they last had.
        /// </summary>
        private bool autoScale;
        /// <summary>
        /// Disposed in Dispose(bool) when disposing is true and it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The appearance settings returned by Properties. The constructor creates it before the
        /// buttons because each button is built from one of its members, and UpdateOutline writes
        /// rescaled fonts back into it.
        /// </summary>
        private readonly OutlineAttribute outline;

        /// <summary>
        /// The form width, less the border offset.
        /// </summary>
        protected int dr;

        /// <summary>
        /// The form width, less an offset.
        /// </summary>
        protected int previousSyncObject;

        /// <summary>
        /// The width from the left of client area to the right border.
        /// </summary>
        protected int currentWindow;

        /// <summary>
        /// The Y coordinate of the bottom border.
        /// </summary>
        protected int namesPosition;

        /// <summary>
        /// The form height, less an offset.
        /// </summary>
        protected int generatorDisposed;

        /// <summary>
        /// The form height, less an offset.
        /// </summary>
        protected int propStoreInitialized;

        public static int childCaption;

        public static int versionID;

        public static int urlPosition;

        public static int handlerPosition;

        public static int font;

        public static int rootUri;

        public static int query;

        public static int variableHeader;

        public static int activePath;

        public static int log;

        private static int optionsInitialized;
        private static int captionID;
        private static int childCategory;
        private static int childUserData;

        public static int sessionHandle;

        public static int firstLog;

        public static int rootVariable;

        /// <summary>
        /// Controls that drag the form when pressed inside the title bar.
        /// </summary>
        private HashSet<Control> dragControls = new HashSet<Control>();

        /// <summary>
        /// Holds the interpolation mode that CloseBitmap found on graphics, so ListComponent can
        /// put it back. Only one value is kept, so a second CloseBitmap before ListComponent loses
        /// the first saved mode.
        /// </summary>
        private InterpolationMode savedInterpolationMode;
        /// <summary>
        /// Saved smoothing mode shared by two pairs: ShowXmlFile with DetachMenu(), and CloseBitmap
        /// with ListComponent. Each save overwrites it, so one pair must close before another
        /// opens; otherwise the inner save records the temporary mode and the outer restore keeps
        /// it. Its first value comes from SelectionLoader in the constructor.
        /// </summary>
        private SmoothingMode savedSmoothingMode;

        /// <summary>
        /// When true, DeployLine returns before drawing anything. AttachCondition() and
        /// PrintBitmap(bool) set it to SelectionLoader values. The constructor sets it twice, and
        /// the later value is the one in force for the first paint.
        /// </summary>
        private bool drawSuspended;
        /// <summary>
        /// Returned by the Cursor getter only while OverrideCursor is true. AddPartition and
        /// UncheckPlugin set it, and while it is null the getter falls back to the ProcessAttribute
        /// cursor.
        /// </summary>
        private Cursor? defaultCursor = null;

        /// <summary>
        /// The <see cref="BufferedGraphicsContext"/> for <see cref="ProjectStack"/>.
        /// </summary>
        protected readonly BufferedGraphicsContext bufferedGraphicsContext;
        /// <summary>
        /// Readonly, so it is set once in the constructor, after the buttons and buffer context
        /// exist. While it is false, ExtractDatabase, OrderControl and DeployLine return at once,
        /// so layout, buffer creation and paint calls that reach them earlier do nothing.
        /// </summary>
        private readonly bool initialized;
        /// <summary>
        /// The back buffer. Each OrderControl replaces it, OnPaint hands it to PathSite, and
        /// Dispose releases it. While it is null, OnPaint shows nothing.
        /// </summary>
        private BufferedGraphics? bufferedGraphics = null;
        /// <summary>
        /// Set first in Dispose(bool). OnPaint, OrderControl and DeployLine check it, so once
        /// disposal starts they stop drawing into the buffer and stop recreating it.
        /// </summary>
        private bool isDisposing = false;

        /// <summary>
        /// The <see cref="BufferedGraphics.Graphics"/> for <see cref="ProjectStack"/>.
        /// </summary>
        protected Graphics? graphics = null;

        /// <summary>
        /// The <see cref="SolidBrush"/> used for background painting.
        /// </summary>
        protected readonly SolidBrush backgroundBrush = new SolidBrush(DirectoryScope.AllocateDevice());

        /// <summary>
        /// Backs OverrideCursor, which decides whether the Cursor getter may return defaultCursor.
        /// </summary>
        private bool overrideCursor;

        /// <summary>
        /// Invoked when the maximize button is clicked.
        /// </summary>
        protected Action? MaximizeClick;

        /// <summary>
        /// Invoked when the minimize button is clicked.
        /// </summary>
        protected Action? MinimizeClick;

        /// <summary>
        /// Invoked when the close button is clicked.
        /// </summary>
        protected Action? CloseClick;

        /// <summary>
        /// Invoked when the main menu button is clicked.
        /// </summary>
        protected Action? MainMenuClick;

        /// <summary>
        /// One rectangle covering all title buttons. ExtractDatabase sets it to start at the
        /// leftmost button, with the summed width and the tallest height. Mouse handlers and
        /// PreFilterMessage test points against it before looking at single buttons, and
        /// SelectView(bool) invalidates just this area.
        /// </summary>
        private Rectangle titleButtonsBounds = Rectangle.Empty;
        /// <summary>
        /// Declared nullable, but the constructor assigns it and later code uses it without null
        /// checks, so it must stay set for the life of the form.
        /// </summary>
        private MenuSite? mainMenuButton;

        /// <summary>
        /// The three title buttons, keyed by their GroupOptions value. Layout, drawing, hover
        /// clearing and hit testing all walk its values in the dictionary's enumeration order.
        /// </summary>
        private readonly Dictionary<GroupOptions, MenuSite> titleButtons;

        /// <summary>
        /// The title button that took the last press in the button area, or the
        /// MenuScope.parentKeywords value. A release counts as a click only when it lands on this
        /// same button. Presses and releases elsewhere clear its Pressed flag and reset it.
        /// </summary>
        private MenuSite? pressedButton;
        /// <summary>
        /// The title button currently drawn with Hover set. OnMouseMove moves the flag from this
        /// button to the new one. SelectView(), QuoteDomain and OnMouseMove reset it to
        /// MenuScope.parentKeywords when the pointer leaves.
        /// </summary>
        private MenuSite? hoveredButton;

        /// <summary>
        /// Win32 SendMessage, whose first argument is a window handle. PreFilterMessage calls it
        /// right after ReleaseCapture, sending this form a message built from three SelectionLoader
        /// values.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(nint p0, int p1, int p2, int p3);

        /// <summary>
        /// Win32 ReleaseCapture, which frees the mouse capture held by a window of the calling
        /// thread. PreFilterMessage calls it before SendMessage so the pressed control no longer
        /// holds the mouse.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();
        #endregion

        #region "Class Initializer"
        /// <summary>
        /// Create a new instance of <see cref="ProjectStack"/>.
        /// </summary>
        public ProjectStack() {
            // The start values for the flags and the saved smoothing mode are read from
            // SelectionLoader rather than written inline.
            autoScale = SelectionLoader.AllocateDevice(2728) != 0;
            outline = new OutlineAttribute();
            savedSmoothingMode = (SmoothingMode)SelectionLoader.AllocateDevice(2732);
            // drawSuspended is set here and again further down. The later assignment is the one in
            // force when the first layout and paint run.
            drawSuspended = SelectionLoader.AllocateDevice(2736) != 0;

            // Each button takes its settings from outline, which must already exist. The three
            // keys come from SelectionLoader and must differ, because the collection initializer
            // calls Add and a repeated key throws ArgumentException.
            titleButtons = new Dictionary<GroupOptions, MenuSite> {
                { (GroupOptions)SelectionLoader.AllocateDevice(2740), new ComponentCollection(outline.MMCButtons.Close) },
                { (GroupOptions)SelectionLoader.AllocateDevice(2744), new ToolbarEditor(outline.MMCButtons.Maximize) },
                { (GroupOptions)SelectionLoader.AllocateDevice(2748), new ComponentEditor(outline.MMCButtons.Minimize) }
            };
            // The main menu button is kept apart from titleButtons, so it has its own layout,
            // drawing and hit tests.
            mainMenuButton = new ViewResolver(outline.MainMenuButton);
            // This call reaches the parameterless PrintBitmap(), not PrintBitmap(bool), and
            // records the fonts and button sizes. It reads titleButtons and mainMenuButton, so it
            // has to come after both are built.
            PrintBitmap();

            // These helper calls pass this form together with a border style, a start position, a
            // scale size, an auto-scale mode, a size, a flag, and ControlStyles with an on/off
            // flag. Each value comes from SelectionLoader or from another helper.
            ViewToken.AllocateDevice(this, (FormBorderStyle)SelectionLoader.AllocateDevice(2752));
            DockingPaneHelper.AllocateDevice(this, (FormStartPosition)SelectionLoader.AllocateDevice(2756));
            NetworkStream.AllocateDevice(this, StreamType.AllocateDevice());
            DiskToken.AllocateDevice(this, new SizeF(SelectionLoader.hw(2760), SelectionLoader.hw(2764)));
            ActionQueue.AllocateDevice(this, (AutoScaleMode)SelectionLoader.AllocateDevice(2768));
            IconInvoker.AllocateDevice(this, new Size(SelectionLoader.AllocateDevice(2772), SelectionLoader.AllocateDevice(2776)));
            CommandList.AllocateDevice(this, SelectionLoader.AllocateDevice(2780) != 0);
            // Both calls receive the same AssemblyFactory value.
            ViewEventArgs.AllocateDevice(this, AssemblyFactory.AllocateDevice(6047));
            BitmapList.AllocateDevice(this, AssemblyFactory.AllocateDevice(6047));
            PathTree.AllocateDevice(this, (ControlStyles)SelectionLoader.AllocateDevice(2784), SelectionLoader.AllocateDevice(2788) != 0);
            // StreamService is called with this form here. PreFilterMessage uses the same call to
            // get the handle it passes as SendMessage's window argument.
            ServerConverter.AllocateDevice(this, MenuItemEventArgs.AllocateDevice(MenuSettings.AllocateDevice(StreamService.AllocateDevice(this))));
            // This delegate handles a title button click by dispatching on the button's Type. It
            // is shared by every form, so the handler acts only on this form's own buttons.
            MenuSite.parentKeywords = XmlFileProvider.AllocateDevice(FunctionDesigner.AllocateDevice(MenuSite.parentKeywords, new Action<MenuSite>(PrintBitmap)));
            IconProvider.AllocateDevice(this);
            // The drag set and this form go to LineOptions. PreFilterMessage starts a drag only
            // for controls found in dragControls.
            LineOptions.AllocateDevice(dragControls, this);
            drawSuspended = SelectionLoader.AllocateDevice(2792) != 0;
            // The buffer context is taken before initialized is set, so it is ready when
            // OrderControl first allocates from it.
            bufferedGraphicsContext = TemplateCollection.AllocateDevice();
            // Only from this point on do layout, buffer creation and drawing do any work.
            initialized = SelectionLoader.AllocateDevice(2796) != 0;
            // Lays out the buttons before the first paint, so their bounds and titleButtonsBounds
            // are valid when drawn and hit-tested.
            SearchActivator();
            // Runs the repaint sequence once: relayout if the flag is true, then font rescale,
            // buffer creation and drawing.
            DetachMenu(SelectionLoader.AllocateDevice(2800) != 0);
        }

        /// <summary>
        /// Get or set whether to enable AutoScale.
        /// </summary>
        public bool AutoScale {
            get {
                // As in most members, the catch hands the exception, this form and the current
                // values to ReferenceList, then rethrows with throw; so the original stack trace
                // is kept.
                try {
                    return autoScale;
                } catch (Exception ex) {
                    ReferenceList.AllocateDevice(ex, this);
                    throw;
                }
            }
            set {
                try {
                    // Changing the flag does not rescale anything by itself. It takes effect the
                    // next time UpdateOutline runs through ResolveRegistry or DetachMenu(bool).
                    autoScale = value;
                } catch (Exception ex) {
                    ReferenceList.SelectView(ex, this, value);
                    throw;
                }
            }
        }
        #endregion

        #region "Multi DPI Support"
        /// <summary>
        /// Stores the three text fonts and two measures of each button into ProjectStream, each
        /// under an AssemblyFactory key. UpdateOutline reads the fonts back with the same three
        /// keys, so the keys must stay in step. The button measures are stored here but not read
        /// back anywhere in this class.
        /// </summary>
        private void PrintBitmap() {
            try {
                ProjectStream.AllocateDevice(AssemblyFactory.AllocateDevice(5345), ResourceLoader.AllocateDevice(Properties.TitleTextConfig.Font));
                ProjectStream.AllocateDevice(AssemblyFactory.AllocateDevice(5418), ResourceLoader.AllocateDevice(Properties.SubTitleTextConfig.Font));
                ProjectStream.AllocateDevice(AssemblyFactory.AllocateDevice(5497), ResourceLoader.AllocateDevice(Properties.FooterTextConfig.Font));
                // Each title button is fetched from titleButtons by a GroupOptions key from
                // SelectionLoader, and its measure is cast to float before it is stored.
                ProjectStream.AllocateDevice(AssemblyFactory.AllocateDevice(5572), (float)PartitionEditor.AllocateDevice(titleButtons, (GroupOptions)SelectionLoader.AllocateDevice(2164)).get_DeployLine());
                ProjectStream.AllocateDevice(AssemblyFactory.AllocateDevice(5625), (float)PartitionEditor.AllocateDevice(titleButtons, (GroupOptions)SelectionLoader.AllocateDevice(2168)).get_PrintBitmap());
                ProjectStream.AllocateDevice(AssemblyFactory.AllocateDevice(5680), (float)PartitionEditor.AllocateDevice(titleButtons, (GroupOptions)SelectionLoader.AllocateDevice(2172)).get_DeployLine());
                ProjectStream.AllocateDevice(AssemblyFactory.AllocateDevice(5739), (float)PartitionEditor.AllocateDevice(titleButtons, (GroupOptions)SelectionLoader.AllocateDevice(2176)).get_PrintBitmap());
                ProjectStream.AllocateDevice(AssemblyFactory.AllocateDevice(5800), (float)PartitionEditor.AllocateDevice(titleButtons, (GroupOptions)SelectionLoader.AllocateDevice(2180)).get_DeployLine());
                ProjectStream.AllocateDevice(AssemblyFactory.AllocateDevice(5859), (float)PartitionEditor.AllocateDevice(titleButtons, (GroupOptions)SelectionLoader.AllocateDevice(2184)).get_PrintBitmap());
                // mainMenuButton is used without a null check, so it must be set before this runs.
                ProjectStream.AllocateDevice(AssemblyFactory.AllocateDevice(5920), (float)mainMenuButton.get_DeployLine());
                ProjectStream.AllocateDevice(AssemblyFactory.AllocateDevice(5965), (float)mainMenuButton.get_PrintBitmap());
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Replaces each of the three fonts with what ProjectStream returns for that font and its
        /// stored key, writing the result back through Properties. Nothing changes unless AutoScale
        /// and ProjectStream's flag are both true.
        /// </summary>
        private void UpdateOutline() {
            try {
                if (!AutoScale || !ProjectStream.get_AllocateDevice())
                    return;
                Properties.TitleTextConfig.Font = ProjectStream.AllocateDevice(Properties.TitleTextConfig.Font, AssemblyFactory.AllocateDevice(5345));
                Properties.SubTitleTextConfig.Font = ProjectStream.AllocateDevice(Properties.SubTitleTextConfig.Font, AssemblyFactory.AllocateDevice(5418));
                Properties.FooterTextConfig.Font = ProjectStream.AllocateDevice(Properties.FooterTextConfig.Font, AssemblyFactory.AllocateDevice(5497));
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }
        #endregion

        #region "Methods and Properties"
        /// <summary>
        /// Appearance and Style.
        /// </summary>
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Appearance and Style")]
        public OutlineAttribute Properties {
            // Returns the same outline object every time, so callers change the settings in place.
            // UpdateOutline writes rescaled fonts through it.
            get {
                try {
                    return outline;
                } catch (Exception ex) {
                    ReferenceList.AllocateDevice(ex, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// Clears Hover on every title button. The repaint flag starts from one SelectionLoader
        /// value and is set to another once a hovered button is found; SelectView(bool) redraws
        /// only when the flag ends up true. hoveredButton is reset on every pass of the loop.
        /// </summary>
        private void SelectView() {
            var needsRepaint = default(bool);
            var enumerator = default(Dictionary<GroupOptions, MenuSite>.ValueCollection.Enumerator);
            var button = default(MenuSite);
            try {
                needsRepaint = SelectionLoader.AllocateDevice(2188) != 0;
                enumerator = CommandDictionary.AllocateDevice(DirectoryOptions.AllocateDevice(titleButtons));
                try {
                    while (ActivatorLayout.AllocateDevice(ref enumerator)) {
                        button = DomainTable.AllocateDevice(ref enumerator);
                        if (button.Hover) {
                            needsRepaint = SelectionLoader.AllocateDevice(2192) != 0;
                            button.Hover = SelectionLoader.AllocateDevice(2196) != 0;
                        }
                        hoveredButton = MenuScope.parentKeywords;
                    }
                } finally {
                    enumerator.Dispose();
                }
                if (needsRepaint) {
                    // SelectView(bool) draws the buttons into graphics and, given a true argument,
                    // invalidates titleButtonsBounds.
                    SelectView(SelectionLoader.AllocateDevice(2200) != 0);
                }
            } catch (Exception ex) {
                ReferenceList.AttachCondition(ex, this, needsRepaint, enumerator, button);
                throw;
            }
        }

        /// <summary>
        /// Processes Windows messages.
        /// </summary>
        /// <param name="m">The Windows <see cref="Message"/> to process.</param>
        protected override void WndProc(ref Message m) {
            // The locals are declared before the try block so the catch can pass their current
            // values to ReferenceList.
            var point = default(Point);
            var lParam = default(nint);
            var clientSize = default(Size);
            try {
                // For two message values, WndProc calls ConnectionContext, clears title button
                // hover and returns, so StoreSite never sees those messages.
                if (DriveScope.AllocateDevice(ref m) == SelectionLoader.AllocateDevice(2204) || DriveScope.AllocateDevice(ref m) == SelectionLoader.AllocateDevice(2208)) {
                    ConnectionContext.AllocateDevice(AssemblyFactory.AllocateDevice(6012));
                    SelectView();
                    return;
                }
                // For this message, the point carried in LParam is classified only when
                // Properties.Resizable is true. On non-resizable forms the message goes straight
                // to StoreSite.
                if (DriveScope.AllocateDevice(ref m) == SelectionLoader.AllocateDevice(2212)) {
                    if (Properties.Resizable) {
                        // The point is unpacked from LParam and converted through NodeLoader
                        // before it is compared with clientSize.
                        lParam = MenuItemType.AllocateDevice(ref m);
                        XmlFileDesigner.AllocateDevice(ref point, ActivityType.AllocateDevice(ref lParam));
                        point = NodeLoader.AllocateDevice(this, point);
                        clientSize = OutlineResolver.AllocateDevice(this);
                        // Corners are tested before single edges, so a point inside both a side
                        // band and a top or bottom band gets the corner result. Each test uses a
                        // SelectionLoader margin. With margin m, the first branch needs both
                        // coordinates at most m; the second needs the DeploymentDictionary
                        // coordinate at least FormList(clientSize) - m and the other coordinate at
                        // most m.
                        if (DeploymentDictionary.AllocateDevice(ref point) <= SelectionLoader.AllocateDevice(2216) && SelectionManager.AllocateDevice(ref point) <= SelectionLoader.AllocateDevice(2220)) {
                            // Each match writes a SelectionLoader result into the message through
                            // AssistantInvoker and returns, which skips the StoreSite call.
                            AssistantInvoker.AllocateDevice(ref m, VectorAttribute.AllocateDevice(SelectionLoader.AllocateDevice(2224)));
                            return;
                        } else if (DeploymentDictionary.AllocateDevice(ref point) >= FormList.AllocateDevice(ref clientSize) - SelectionLoader.AllocateDevice(2228) && SelectionManager.AllocateDevice(ref point) <= SelectionLoader.AllocateDevice(2232)) {
                            AssistantInvoker.AllocateDevice(ref m, VectorAttribute.AllocateDevice(SelectionLoader.AllocateDevice(2236)));
                            return;
                        } else if (DeploymentDictionary.AllocateDevice(ref point) <= SelectionLoader.AllocateDevice(2240) && SelectionManager.AllocateDevice(ref point) >= AspectSite.AllocateDevice(ref clientSize) - SelectionLoader.AllocateDevice(2244)) {
                            AssistantInvoker.AllocateDevice(ref m, VectorAttribute.AllocateDevice(SelectionLoader.AllocateDevice(2248)));
                            return;
                        } else if (DeploymentDictionary.AllocateDevice(ref point) >= FormList.AllocateDevice(ref clientSize) - SelectionLoader.AllocateDevice(2252) && SelectionManager.AllocateDevice(ref point) >= AspectSite.AllocateDevice(ref clientSize) - SelectionLoader.AllocateDevice(2256)) {
                            AssistantInvoker.AllocateDevice(ref m, VectorAttribute.AllocateDevice(SelectionLoader.AllocateDevice(2260)));
                            return;
                        } else if (DeploymentDictionary.AllocateDevice(ref point) <= SelectionLoader.AllocateDevice(2264)) {
                            AssistantInvoker.AllocateDevice(ref m, VectorAttribute.AllocateDevice(SelectionLoader.AllocateDevice(2268)));
                            return;
                        } else if (DeploymentDictionary.AllocateDevice(ref point) >= FormList.AllocateDevice(ref clientSize) - SelectionLoader.AllocateDevice(2272)) {
                            AssistantInvoker.AllocateDevice(ref m, VectorAttribute.AllocateDevice(SelectionLoader.AllocateDevice(2276)));
                            return;
                        } else if (SelectionManager.AllocateDevice(ref point) <= SelectionLoader.AllocateDevice(2280)) {
                            AssistantInvoker.AllocateDevice(ref m, VectorAttribute.AllocateDevice(SelectionLoader.AllocateDevice(2284)));
                            return;
                        } else if (SelectionManager.AllocateDevice(ref point) >= AspectSite.AllocateDevice(ref clientSize) - SelectionLoader.AllocateDevice(2288)) {
                            AssistantInvoker.AllocateDevice(ref m, VectorAttribute.AllocateDevice(SelectionLoader.AllocateDevice(2292)));
                            return;
                        }
                    }
                }
                // Messages not handled above, and points outside every band, go to StoreSite with
                // this form and the message.
                StoreSite.AllocateDevice(this, ref m);
            } catch (Exception ex) {
                ReferenceList.PrintBitmap(ex, this, m, point, lParam, clientSize);
                throw;
            }
        }

        /// <summary>
        /// Filters out a message before it is dispatched.
        /// </summary>
        public bool PreFilterMessage(ref Message m) {
            var point = default(Point);
            var lParam = default(nint);
            var bounds = default(Rectangle);
            try {
                // Every message except one value returns at once with a SelectionLoader result.
                // Under IMessageFilter, a true return stops the message from being dispatched.
                if (DriveScope.AllocateDevice(ref m) != SelectionLoader.AllocateDevice(2296))
                    return SelectionLoader.AllocateDevice(2300) != 0;
                lParam = MenuItemType.AllocateDevice(ref m);
                XmlFileDesigner.AllocateDevice(ref point, ActivityType.AllocateDevice(ref lParam));
                // The message's window handle is mapped to a control through SymbolDesigner and
                // ResourceResolver. Only controls in dragControls can start a drag.
                if (GroupQueue.AllocateDevice(dragControls, ResourceResolver.AllocateDevice(SymbolDesigner.AllocateDevice(ref m)))) {
                    // The drag starts only within the title bar height and outside both
                    // titleButtonsBounds and the main menu button, so presses on the buttons still
                    // reach the mouse handlers.
                    if (SelectionManager.AllocateDevice(ref point) < Properties.TitleBarConfig.Height) {
                        if (!StreamScope.AllocateDevice(ref titleButtonsBounds, point)) {
                            // The bounds are copied into a local because StreamScope takes the
                            // rectangle by ref.
                            bounds = mainMenuButton.get_DeployLine();
                            if (!StreamScope.AllocateDevice(ref bounds, point)) {
                                // Capture is released before the message is sent to this form's
                                // handle. The value returned next tells the filter loop whether to
                                // drop the original message.
                                ReleaseCapture();
                                SendMessage(StreamService.AllocateDevice(this), SelectionLoader.AllocateDevice(2304), SelectionLoader.AllocateDevice(2308), SelectionLoader.AllocateDevice(2312));
                                return SelectionLoader.AllocateDevice(2316) != 0;
                            }
                        }
                    }
                }
                // Presses outside the drag area fall through to this result.
                return SelectionLoader.AllocateDevice(2320) != 0;
            } catch (Exception ex) {
                ReferenceList.PrintBitmap(ex, this, m, point, lParam, bounds);
                throw;
            }
        }

        /// <summary>
        /// Identifies the display area.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Rectangle DisplayRectangle {
            get {
                var top = default(int);
                var width = default(int);
                var height = default(int);
                var padding = default(Padding);
                try {
                    // The area starts at the padding offsets, below the title bar. With every
                    // padding value at 10, a 40 title bar and an 800 by 600 reading from
                    // PackageSettings and ControlResolver, the result is at 10,50 with width 780
                    // less one SelectionLoader value and height 540 less another. Nothing is
                    // clamped, so a form smaller than its padding and title bar gets a negative
                    // size.
                    padding = Properties.DisplayPadding;
                    int left = IconTable.AllocateDevice(ref padding);
                    top = BitmapInvoker.AllocateDevice(ref padding) + Properties.TitleBarConfig.Height;
                    width = PackageSettings.AllocateDevice(this) - IconTable.AllocateDevice(ref padding) - DeploymentStream.AllocateDevice(ref padding) - SelectionLoader.AllocateDevice(2324);
                    height = ControlResolver.AllocateDevice(this) - BitmapInvoker.AllocateDevice(ref padding) - ImageAttribute.AllocateDevice(ref padding) - Properties.TitleBarConfig.Height - SelectionLoader.AllocateDevice(2328);
                    return new Rectangle(left, top, width, height);
                } catch (Exception ex) {
                    ReferenceList.PrintBitmap(ex, this, top, width, height, padding);
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets whether outline drawing is enabled.
        /// </summary>
        protected bool get_UpdateOutline() {
            // Returns initialized, the same flag that lets layout, buffer creation and drawing
            // run.
            try {
                return initialized;
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Suspends drawing of the form.
        /// </summary>
        public void AttachCondition() {
            // Only sets the flag; drawing resumes through PrintBitmap(bool), which can also
            // repaint. A call to AttachCondition with no argument reaches this overload, not
            // AttachCondition(bool), because C# prefers the candidate that needs no default
            // arguments.
            try {
                drawSuspended = SelectionLoader.AllocateDevice(2332) != 0;
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Resumes drawing of the form and optionally repaints it.
        /// </summary>
        public void PrintBitmap(bool e = false) {
            try {
                // Given true, it repaints through DetachMenu(bool), and a SelectionLoader flag
                // decides whether the layout is redone as well.
                drawSuspended = SelectionLoader.AllocateDevice(2336) != 0;
                if (e)
                    DetachMenu(SelectionLoader.AllocateDevice(2340) != 0);
            } catch (Exception ex) {
                ReferenceList.SelectView(ex, this, e);
                throw;
            }
        }

        /// <summary>
        /// Disable SmoothingMode.
        /// </summary>
        protected void ShowXmlFile() {
            // Saves the current smoothing mode and sets one from SelectionLoader. Each drawing
            // helper that calls this ends with DetachMenu(), which puts the saved mode back.
            try {
                savedSmoothingMode = BookmarkSite.AllocateDevice(graphics);
                WindowTree.AllocateDevice(graphics, (SmoothingMode)SelectionLoader.AllocateDevice(2344));
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Enable SmoothingMode.
        /// </summary>
        protected void DetachMenu() {
            // A call to DetachMenu with no argument reaches this overload, not DetachMenu(bool),
            // because C# prefers the candidate that needs no default arguments. That is why the
            // drawing helpers' calls restore the smoothing mode instead of starting a repaint.
            try {
                WindowTree.AllocateDevice(graphics, savedSmoothingMode);
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Disable SmoothingMode and InterpolationMode.
        /// </summary>
        protected void CloseBitmap() {
            // Like ShowXmlFile, but it also saves and replaces the interpolation mode. It writes
            // the same savedSmoothingMode, so it must not overlap a ShowXmlFile pair.
            try {
                savedSmoothingMode = BookmarkSite.AllocateDevice(graphics);
                savedInterpolationMode = BookmarkCollection.AllocateDevice(graphics);
                DriveSet.AllocateDevice(graphics, (InterpolationMode)SelectionLoader.AllocateDevice(2348));
                WindowTree.AllocateDevice(graphics, (SmoothingMode)SelectionLoader.AllocateDevice(2352));
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Enable SmoothingMode and InterpolationMode.
        /// </summary>
        protected void ListComponent() {
            try {
                // Puts back both modes that CloseBitmap saved.
                WindowTree.AllocateDevice(graphics, savedSmoothingMode);
                DriveSet.AllocateDevice(graphics, savedInterpolationMode);
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Rescales the title text fonts for the current DPI.
        /// </summary>
        public void ResolveRegistry() {
            // Public way to rerun UpdateOutline. DetachMenu(bool) calls it before rebuilding the
            // buffer, so the redraw uses the rescaled fonts.
            try {
                UpdateOutline();
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }
        #endregion

        #region "Rectangles and Regions"
        /// <summary>
        /// Reruns ExtractDatabase. It is called from the constructor, from OnResize, and from
        /// DetachMenu(bool) when its flag is true.
        /// </summary>
        private void SearchActivator() {
            try {
                ExtractDatabase();
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }
        #endregion

        #region "Draw"
        /// <summary>
        /// Draw background.
        /// </summary>
        public void PublishFile() {
            // Fills from a SelectionLoader origin across the PackageSettings by ControlResolver
            // size with backgroundBrush, whose color the BackColor setter keeps current.
            // DeployLine runs this first, so every later step draws over it.
            try {
                ShowXmlFile();
                VectorScope.AllocateDevice(graphics, backgroundBrush, SelectionLoader.AllocateDevice(2356), SelectionLoader.AllocateDevice(2360),
                PackageSettings.AllocateDevice(this), ControlResolver.AllocateDevice(this));
                DetachMenu();
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Draw borders.
        /// </summary>
        public virtual void AllocateDevice() {
            try {
                // With Borders set to None, neither the smoothing change nor any line happens.
                if (Properties.Borders == AnchorStyles.None) {
                    return;
                }
                ShowXmlFile();
                // If Borders equals one SelectionLoader combination, the whole outline goes
                // through Solution with size dr by namesPosition; otherwise each flag that
                // StubStream finds is drawn as its own line. dr and namesPosition come from
                // OnResize and stay 0 until it runs.
                if ((int)Properties.Borders == SelectionLoader.AllocateDevice(2364)) {
                    Solution.AllocateDevice(graphics, Properties.borderSettings.Pen, SelectionLoader.AllocateDevice(2368), SelectionLoader.AllocateDevice(2372), this.dr, this.namesPosition);
                } else {
                    if (StubStream.AllocateDevice(Properties.Borders, (AnchorStyles)SelectionLoader.AllocateDevice(2376))) {
                        DockingPaneContext.AllocateDevice(graphics, Properties.borderSettings.Pen, SelectionLoader.AllocateDevice(2380), SelectionLoader.AllocateDevice(2384), this.dr, SelectionLoader.AllocateDevice(2388));
                    }
                    if (StubStream.AllocateDevice(Properties.Borders, (AnchorStyles)SelectionLoader.AllocateDevice(2392))) {
                        // This edge runs along y = namesPosition out to x = dr.
                        DockingPaneContext.AllocateDevice(graphics, Properties.borderSettings.Pen, SelectionLoader.AllocateDevice(2396), this.namesPosition, this.dr, this.namesPosition);
                    }
                    if (StubStream.AllocateDevice(Properties.Borders, (AnchorStyles)SelectionLoader.AllocateDevice(2400))) {
                        DockingPaneContext.AllocateDevice(graphics, Properties.borderSettings.Pen, SelectionLoader.AllocateDevice(2404), SelectionLoader.AllocateDevice(2408), SelectionLoader.AllocateDevice(2412), this.namesPosition);
                    }
                    if (StubStream.AllocateDevice(Properties.Borders, (AnchorStyles)SelectionLoader.AllocateDevice(2416))) {
                        // This edge stays at x = dr and ends at y = namesPosition.
                        DockingPaneContext.AllocateDevice(graphics, Properties.borderSettings.Pen, this.dr, SelectionLoader.AllocateDevice(2420), this.dr, this.namesPosition);
                    }
                }
                DetachMenu();
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Fills the color bar with its own brush at the padding offsets. It is as wide as the
        /// PackageSettings width less two padding values and as tall as ColorBarConfig.Height; with
        /// an 800 reading and padding 8 on each side it is 784 wide. DeployLine runs it after the
        /// borders, so it covers them where they overlap.
        /// </summary>
        private void ClearQueue() {
            var padding = default(Padding);
            try {
                if (!Properties.ColorBarConfig.Visible) {
                    return;
                }
                ShowXmlFile();
                padding = Properties.ColorBarConfig.Padding;
                //Draw color bar.
                VectorScope.AllocateDevice(graphics, Properties.ColorBarConfig.cq.Brush, IconTable.AllocateDevice(ref padding),
                    BitmapInvoker.AllocateDevice(ref padding),
                PackageSettings.AllocateDevice(this) - IconTable.AllocateDevice(ref padding) - DeploymentStream.AllocateDevice(ref padding), Properties.ColorBarConfig.Height);
                DetachMenu();
            } catch (Exception ex) {
                ReferenceList.SelectView(ex, this, padding);
                throw;
            }
        }

        private void BatchBuildReference() {
            var imageSize = default(int);
            var padding = default(Padding);
            try {
                if (!Properties.ImageConfig.Visible || Properties.ImageConfig.Image == null)
                    return;
                padding = Properties.ImageConfig.Padding;
                // The image is square. Its side is the title bar height less the color bar height
                // and two padding values: with a 40 title bar, a 4 color bar and padding 6, the
                // side is 24 and the top is 4 + 6 = 10, just under the bar. The smoothing mode is
                // not changed here, and a side of zero or less is not checked for.
                imageSize = Properties.TitleBarConfig.Height - Properties.ColorBarConfig.Height - BitmapInvoker.AllocateDevice(ref padding) - ImageAttribute.AllocateDevice(ref padding);

                //Draw image.
                BookmarkEditor.AllocateDevice(graphics, Properties.ImageConfig.Image, new Rectangle(
                    IconTable.AllocateDevice(ref padding),
                Properties.ColorBarConfig.Height + BitmapInvoker.AllocateDevice(ref padding), imageSize, imageSize));
            } catch (Exception ex) {
                ReferenceList.DeployLine(ex, this, imageSize, padding);
                throw;
            }
        }

        /// <summary>
        /// Draws each visible title button using the form's current window state from GroupManager.
        /// With invalidate true, it also asks ProcessManager to repaint titleButtonsBounds. It
        /// writes to graphics directly, so it relies on OrderControl having created the buffer.
        /// </summary>
        private void SelectView(bool invalidate = false) {
            var enumerator = default(Dictionary<GroupOptions, MenuSite>.ValueCollection.Enumerator);
            var button = default(MenuSite);
            try {
                enumerator = CommandDictionary.AllocateDevice(DirectoryOptions.AllocateDevice(titleButtons));
                try {
                    while (ActivatorLayout.AllocateDevice(ref enumerator)) {
                        button = DomainTable.AllocateDevice(ref enumerator);
                        if (button.Visible) {
                            button.AllocateDevice(graphics, GroupManager.AllocateDevice(this));
                        }
                    }
                } finally {
                    enumerator.Dispose();
                }
                if (invalidate)
                    ProcessManager.AllocateDevice(this, this.titleButtonsBounds);
            } catch (Exception ex) {
                ReferenceList.AttachCondition(ex, this, invalidate, enumerator, button);
                throw;
            }
        }

        /// <summary>
        /// Overload of AttachCondition() that draws the main menu button with a fixed
        /// SelectionLoader window state and, when asked, invalidates that button's bounds. It does
        /// nothing while the button is hidden.
        /// </summary>
        private void AttachCondition(bool invalidate = false) {
            try {
                if (!Properties.MainMenuButton.Visible)
                    return;
                mainMenuButton.AllocateDevice(graphics, (FormWindowState)SelectionLoader.AllocateDevice(2424));
                if (invalidate)
                    ProcessManager.AllocateDevice(this, mainMenuButton.get_DeployLine());
            } catch (Exception ex) {
                ReferenceList.SelectView(ex, this, invalidate);
                throw;
            }
        }

        /// <summary>
        /// Chooses between the multi-line and single-line forms of a text setting. If SymbolSet
        /// yields an object whose flag is set, the lines are drawn and the plain text is skipped.
        /// </summary>
        private void PrintBitmap(PcitureCollection textConfig) {
            var lines = default(ProcessInvoker);
            try {
                if (textConfig == null || !textConfig.Visible) {
                    return;
                }
                lines = SymbolSet.AllocateDevice(textConfig);
                if (lines != null) {
                    if (lines.get_AllocateDevice()) {
                        this.PrintBitmap(lines);
                        return;
                    }
                }
                UpdateOutline(textConfig);
            } catch (Exception ex) {
                ReferenceList.DeployLine(ex, this, textConfig, lines);
                throw;
            }
        }

        /// <summary>
        /// Draws the setting's Text once at the padding offsets with its font, color and flags. It
        /// returns early when SelectionService's test on the text is true.
        /// </summary>
        private void UpdateOutline(PcitureCollection textConfig) {
            var padding = default(Padding);
            try {
                if (SelectionService.AllocateDevice(textConfig.Text))
                    return;
                padding = textConfig.Padding;
                ComponentEventArgs.AllocateDevice(graphics, textConfig.Text, textConfig.Font, new Point(IconTable.AllocateDevice(ref padding),
                BitmapInvoker.AllocateDevice(ref padding)), textConfig.Color, textConfig.TextFormatFlags);
            } catch (Exception ex) {
                ReferenceList.DeployLine(ex, this, textConfig, padding);
                throw;
            }
        }

        /// <summary>
        /// Starts at the padding offsets. For each index, from a SelectionLoader start while below
        /// the PaneSerializer count and stepping by a SelectionLoader amount, it measures the entry
        /// with ActionScope and draws it. Location then moves along the coordinate that WndProc
        /// compares with FormList(clientSize), by the measured size less a SelectionLoader amount,
        /// so each entry begins where the last one ended.
        /// </summary>
        private void PrintBitmap(ProcessInvoker lines) {
            var location = default(Point);
            var padding = default(Padding);
            var index = default(int);
            var textSize = default(Size);
            try {
                if (lines == null)
                    return;
                padding = lines.Padding;
                IconLayout.AllocateDevice(ref location, IconTable.AllocateDevice(ref padding),
            BitmapInvoker.AllocateDevice(ref padding));
                for (index = SelectionLoader.AllocateDevice(2428); index < PaneSerializer.AllocateDevice(lines.get_AllocateDevice()); index += SelectionLoader.AllocateDevice(2436)) {
                    textSize = ActionScope.AllocateDevice(PathOptions.AllocateDevice(lines.get_AllocateDevice(), index).Text, PathOptions.AllocateDevice(lines.get_AllocateDevice(), index).Font);

                    //Draw text lines.
                    ComponentEventArgs.AllocateDevice(graphics, PathOptions.AllocateDevice(lines.get_AllocateDevice(), index).Text, PathOptions.AllocateDevice(lines.get_AllocateDevice(), index).Font, location, PathOptions.AllocateDevice(lines.get_AllocateDevice(), index).Color, lines.TextFormatFlags);
                    PartitionDesigner.AllocateDevice(ref location, DeploymentDictionary.AllocateDevice(ref location) + (FormList.AllocateDevice(ref textSize) - SelectionLoader.AllocateDevice(2432)));
                }
            } catch (Exception ex) {
                ReferenceList.ShowXmlFile(ex, this, lines, location, padding, index, textSize);
                throw;
            }
        }
        #endregion

        #region "Debug"
        /// <summary>
        /// Repaint the form.
        /// </summary>
        protected void ReduceStream() {
            // When PackageSerializer reports true, DeployLine is handed to ActionOptions as a
            // MethodInvoker instead of running here; otherwise it runs at once. ShowXmlFile(bool)
            // follows the same pattern for DetachMenu(bool).
            try {
                if (PackageSerializer.AllocateDevice(this)) {
                    ActionOptions.AllocateDevice(this, new MethodInvoker(DeployLine));
                } else
                    DeployLine();
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        private void OpenClient() {
            try {
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary> Draw outline.
        /// </summary>
        public virtual void DeployLine() {
            var bounds = default(Rectangle);
            try {
                // Drawing is skipped while suspended, before initialization, when TemplateInvoker
                // reports false, or while there is no buffer graphics yet.
                if (drawSuspended || !initialized || !TemplateInvoker.AllocateDevice(this) || graphics == null)
                    return;
                bounds = ControlSet.AllocateDevice(this);
                // Returns when either checked dimension of the ControlSet bounds is zero, or once
                // disposal has begun.
                if (DomainCollection.AllocateDevice(ref bounds) == 0)
                    return;
                bounds = ControlSet.AllocateDevice(this);
                if (PaneSettings.AllocateDevice(ref bounds) == 0 || isDisposing)
                    return;
                try {
                    // The call order sets the stacking: background, image, the three text blocks,
                    // the main menu button, the title buttons, the borders, then the color bar,
                    // each painting over the ones before. Two SelectionLoader flags decide whether
                    // the button draws also invalidate their areas.
                    PublishFile();
                    BatchBuildReference();
                    PrintBitmap(Properties.TitleTextConfig);
                    PrintBitmap(Properties.SubTitleTextConfig);
                    PrintBitmap(Properties.FooterTextConfig);
                    AttachCondition(SelectionLoader.AllocateDevice(2440) != 0);
                    SelectView(SelectionLoader.AllocateDevice(2444) != 0);
                    AllocateDevice();
                    ClearQueue();
                    OpenClient();
                } catch (Exception ex) {
                    // An exception in any step is caught here and only turned into a StackTrace.
                    // The remaining steps are skipped, and the exception does not leave this
                    // method.
                    StackTrace trace = BookmarkScope.AllocateDevice(ex, SelectionLoader.AllocateDevice(2448) != 0);
                } finally {
                    // Runs whether or not a step failed, after the last step that ran.
                    SelectionSettings.AllocateDevice(this);
                }
            } catch (Exception ex) {
                ReferenceList.SelectView(ex, this, bounds);
                throw;
            }
        }

        /// <summary>
        /// Repaint the form.
        /// </summary>
        public void ShowXmlFile(bool e = false) {
            try {
                if (PackageSerializer.AllocateDevice(this)) {
                    // The lambda captures e, so the delayed call repaints with the same flag.
                    ActionOptions.AllocateDevice(this, new MethodInvoker(() => DetachMenu(e)));
                } else {
                    DetachMenu(e);
                }
            } catch (Exception ex) {
                ReferenceList.SelectView(ex, this, e);
                throw;
            }
        }

        /// <summary>
        /// Repaint the form.
        /// </summary>
        public void DetachMenu(bool e = false) {
            // The order matters: layout and fonts are updated first, then OrderControl builds a
            // buffer sized to the form, and only then does DeployLine draw into it. Drawing before
            // the rebuild would find a null buffer or one of the old size.
            try {
                if (e) {
                    SearchActivator();
                }
                ResolveRegistry();
                OrderControl();
                DeployLine();
            } catch (Exception ex) {
                ReferenceList.SelectView(ex, this, e);
                throw;
            }
        }
        #endregion

        #region "Override Events"
        /// <summary>
        /// Gets or sets the background color for the control.
        /// </summary>
        public override Color BackColor {
            get {
                try {
                    return DomainContext.AllocateDevice(this);
                } catch (Exception ex) {
                    ReferenceList.AllocateDevice(ex, this);
                    throw;
                }
            }
            set {
                try {
                    // After the base color changes, the brush is set to the color the getter now
                    // returns, so the next PublishFile paints with it. No repaint is started here.
                    PageScope.AllocateDevice(this, value);
                    OptionsSite.AllocateDevice(this.backgroundBrush, DomainContext.AllocateDevice(this));
                } catch (Exception ex) {
                    ReferenceList.SelectView(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Specifies whether this instance overrides the Cursor.
        /// </summary>
        public bool OverrideCursor {
            get {
                try {
                    return this.overrideCursor;
                } catch (Exception ex) {
                    ReferenceList.AllocateDevice(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.overrideCursor = value;
                } catch (Exception ex) {
                    ReferenceList.SelectView(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// This cursor appears by default when the Cursor is null.
        /// </summary>
        protected void AddPartition() {
            try {
                // Takes the cursor from DeploymentTree. It shows only while OverrideCursor is
                // true.
                defaultCursor = DeploymentTree.AllocateDevice();
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// This cursor appears by default when the Cursor is null.
        /// </summary>
        protected void UncheckPlugin() {
            try {
                // Same as AddPartition, but the cursor comes from ControlEditor.parentKeywords.
                defaultCursor = ControlEditor.parentKeywords;
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Gets or sets the cursor that appears when the mouse pointer is over this control.
        /// </summary>
        public override Cursor Cursor {
            get {
                try {
                    // Without OverrideCursor, the ProcessAttribute cursor is returned; with it,
                    // defaultCursor wins whenever it is set.
                    if (!this.OverrideCursor)
                        return ProcessAttribute.AllocateDevice(this);
                    return defaultCursor ?? ProcessAttribute.AllocateDevice(this);
                } catch (Exception ex) {
                    ReferenceList.AllocateDevice(ex, this);
                    throw;
                }
            }
            set {
                try {
                    // Setting only passes the value to PackageInfo and leaves defaultCursor alone,
                    // so with OverrideCursor true a non-null defaultCursor still wins in the
                    // getter.
                    PackageInfo.AllocateDevice(this, value);
                } catch (Exception ex) {
                    ReferenceList.SelectView(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Raises the parent changed event.
        /// </summary>
        protected override void OnParentChanged(EventArgs e) {
            try {
                EditorSite.AllocateDevice(this, e);
            } catch (Exception ex) {
                ReferenceList.SelectView(ex, this, e);
                throw;
            }
        }

        /// <summary>
        /// Raises the enabled changed event.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e) {
            try {
                // After ClientTable handles the event, the form is redrawn into the buffer.
                ClientTable.AllocateDevice(this, e);
                DeployLine();
            } catch (Exception ex) {
                ReferenceList.SelectView(ex, this, e);
                throw;
            }
        }

        /// <summary>
        /// Raises the <see cref="Control.Paint"/> event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            try {
                // Paints only from the back buffer, handing it to PathSite with what LineSite
                // takes from the event arguments. Nothing is drawn on the event's graphics
                // directly, and nothing appears before the first buffer exists or after disposal
                // starts.
                if (!isDisposing && this.bufferedGraphics != null)
                    PathSite.AllocateDevice(this.bufferedGraphics, LineSite.AllocateDevice(e));
            } catch (Exception ex) {
                ReferenceList.SelectView(ex, this, e);
                throw;
            }
        }

        /// <summary>
        /// Raises the visible changed event.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e) {
            try {
                SelectionCollection.AllocateDevice(this, e);
                // After SelectionCollection handles the event, the buffer is redrawn only when
                // TemplateInvoker reports true.
                if (TemplateInvoker.AllocateDevice(this))
                    DeployLine();
            } catch (Exception ex) {
                ReferenceList.SelectView(ex, this, e);
                throw;
            }
        }

        /// <summary>
        /// Raises the <see cref="Control.Resize"/> event.
        /// </summary>
        protected override void OnResize(EventArgs e) {
            try {
                ToolbarAttribute.AllocateDevice(this, e);
                // The six edge values are recomputed from the new size, each less its own
                // SelectionLoader offset, before the layout and repaint that use them.
                dr = PackageSettings.AllocateDevice(this) - SelectionLoader.AllocateDevice(2452);
                previousSyncObject = PackageSettings.AllocateDevice(this) - SelectionLoader.AllocateDevice(2456);
                currentWindow = PackageSettings.AllocateDevice(this) - SelectionLoader.AllocateDevice(2460);
                namesPosition = ControlResolver.AllocateDevice(this) - SelectionLoader.AllocateDevice(2464);
                generatorDisposed = ControlResolver.AllocateDevice(this) - SelectionLoader.AllocateDevice(2468);
                propStoreInitialized = ControlResolver.AllocateDevice(this) - SelectionLoader.AllocateDevice(2472);
                // The buttons are laid out for the new size, then ShowXmlFile(bool) repaints,
                // passing the work to ActionOptions when PackageSerializer asks for it.
                SearchActivator();
                ShowXmlFile(SelectionLoader.AllocateDevice(2476) != 0);
            } catch (Exception ex) {
                ReferenceList.SelectView(ex, this, e);
                throw;
            }
        }

        /// <summary>
        /// Recreates the back buffer to match the current form size. The old buffer and its
        /// Graphics are released first, so each resize does not leak one. The buffer graphics is
        /// then stored in graphics, which every drawing helper uses.
        /// </summary>
        private void OrderControl() {
            var bounds = default(Rectangle);
            try {
                // No buffer is created before initialization or while disposing, so graphics
                // stays null and DeployLine returns early.
                if (!initialized || isDisposing) { return; }
                // The context's maximum buffer size is set from the width and height, each with
                // SelectionLoader margins applied through DomainLoader, before a buffer is
                // allocated from the context.
                CommandCollection.AllocateDevice(bufferedGraphicsContext, new Size(DomainLoader.AllocateDevice(PackageSettings.AllocateDevice(this) + SelectionLoader.AllocateDevice(2480), SelectionLoader.AllocateDevice(2484)) + SelectionLoader.AllocateDevice(2488),
                DomainLoader.AllocateDevice(ControlResolver.AllocateDevice(this) + SelectionLoader.AllocateDevice(2492), SelectionLoader.AllocateDevice(2496))));
                if (bufferedGraphics != null)
                    ProcessService.AllocateDevice(bufferedGraphics);
                if (graphics != null)
                    OutlineProvider.AllocateDevice(graphics);
                // The buffer rectangle starts at a SelectionLoader origin, and its width and
                // height each go through DomainLoader with a SelectionLoader value.
                QueueTable.AllocateDevice(ref bounds, SelectionLoader.AllocateDevice(2500), SelectionLoader.AllocateDevice(2504), DomainLoader.AllocateDevice(PackageSettings.AllocateDevice(this), SelectionLoader.AllocateDevice(2508)),
                DomainLoader.AllocateDevice(ControlResolver.AllocateDevice(this), SelectionLoader.AllocateDevice(2512)));
                // The new buffer is tied to the target that FileProvider returns for this form.
                bufferedGraphics = PartitionSettings.AllocateDevice(bufferedGraphicsContext, FileProvider.AllocateDevice(this), bounds);
                graphics = AssemblySet.AllocateDevice(bufferedGraphics);
                // ShowXmlFile and CloseBitmap save this smoothing mode and restore it after each
                // draw.
                WindowTree.AllocateDevice(AssemblySet.AllocateDevice(bufferedGraphics), (SmoothingMode)SelectionLoader.AllocateDevice(2516));
                DockingPaneStream.AllocateDevice(this);
            } catch (Exception ex) {
                ReferenceList.SelectView(ex, this, bounds);
                throw;
            }
        }
        #endregion

        #region  "Overload Events"
        /// <summary>
        /// Releases the unmanaged resources used by the Form and optionally releases the managed resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                // The flag is set first, before anything is released.
                isDisposing = SelectionLoader.AllocateDevice(2520) != 0;
                // The click handler leaves the shared button delegate, so it no longer keeps this
                // form alive or acts on later clicks.
                MenuSite.parentKeywords = (Action<MenuSite>)Delegate.Remove(MenuSite.parentKeywords, new Action<MenuSite>(PrintBitmap));
                // The components container, the brush and the buffer are released only when
                // disposing is true; BookmarkSet gets the call either way.
                if (disposing) {
                    if (components != null)
                        components.Dispose();
                    backgroundBrush.Dispose();
                    if (bufferedGraphics != null) {
                        if (AssemblySet.AllocateDevice(bufferedGraphics) != null)
                            DeploymentSite.AllocateDevice(AssemblySet.AllocateDevice(bufferedGraphics), DialogDesigner.AllocateDevice(AssemblySet.AllocateDevice(bufferedGraphics)));
                        // graphics still refers to the released buffer's Graphics after this.
                        // DeployLine, OrderControl and OnPaint check isDisposing before using the
                        // buffer.
                        ProcessService.AllocateDevice(bufferedGraphics);
                    }
                }
                BookmarkSet.AllocateDevice(this, disposing);
            } catch (Exception ex) {
                ReferenceList.SelectView(ex, this, disposing);
                throw;
            }
        }
        #endregion

        #region "Parent Event Handlers"

        /// <summary>
        /// Handles the maximize button.
        /// </summary>
        internal void OnMaximizeClick() {
            try {
                // The delegate is copied to a local first, so a change to MaximizeClick between
                // the null check and the call cannot lead to calling null. MenuTree then invokes
                // the copy.
                var s = MaximizeClick;
                if (s == null)
                    return;
                MenuTree.AllocateDevice(s);
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Handles the minimize button.
        /// </summary>
        internal void OnMinimizeClick() {
            try {
                // Same local-copy pattern. PrintBitmap(MenuSite) calls this after the window state
                // has already been changed.
                var s = MinimizeClick;
                if (s == null)
                    return;
                MenuTree.AllocateDevice(s);
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Handles the close button.
        /// </summary>
        internal void OnCloseClick() {
            try {
                // PrintBitmap(MenuSite) calls AssemblyEventArgs with this form before reaching
                // here, so the callback runs after that call.
                var s = CloseClick;
                if (s == null)
                    return;
                MenuTree.AllocateDevice(s);
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Handles the main menu button.
        /// </summary>
        internal void OnMainMenuClick() {
            try {
                // Reached only from the default branch of PrintBitmap(MenuSite), when the button's
                // Type equals one SelectionLoader value.
                var s = MainMenuClick;
                if (s == null)
                    return;
                MenuTree.AllocateDevice(s);
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }
        #endregion

        #region "Mouse Click Events"
        private void ExtractDatabase() {
            var left = default(int);
            var totalWidth = default(int);
            var maxHeight = default(int);
            var menuLeft = default(int);
            var padding = default(Padding);
            var enumerator = default(Dictionary<GroupOptions, MenuSite>.ValueCollection.Enumerator);
            var button = default(MenuSite);
            var alignment = default(HorizontalAlignment);
            try {
                if (!initialized)
                    return;
                padding = Properties.MMCButtons.Padding;
                // Buttons are placed from the right. left starts at the PackageSettings width less
                // one padding value and moves left by each button's width before that button is
                // placed.
                left = PackageSettings.AllocateDevice(this) - DeploymentStream.AllocateDevice(ref padding);
                totalWidth = SelectionLoader.AllocateDevice(2524);
                maxHeight = SelectionLoader.AllocateDevice(2528);
                enumerator = CommandDictionary.AllocateDevice(DirectoryOptions.AllocateDevice(titleButtons));
                try {
                    while (ActivatorLayout.AllocateDevice(ref enumerator)) {
                        button = DomainTable.AllocateDevice(ref enumerator);
                        // totalWidth and maxHeight start from SelectionLoader values and grow into
                        // the sum of the widths and the tallest height.
                        totalWidth += button.get_DeployLine();
                        maxHeight = button.get_PrintBitmap() > maxHeight ? button.get_PrintBitmap() : maxHeight;
                        // Worked case: with an 800 width, that padding at 4 and three buttons 46
                        // wide, the buttons get left edges 750, 704 and 658 in enumeration order,
                        // and left ends at 658.
                        left -= button.get_DeployLine();
                        padding = Properties.MMCButtons.Padding;
                        // Each button's top is a padding value from MMCButtons. padding is re-read
                        // on every pass because BitmapInvoker takes it by ref.
                        button.set_DeployLine(new Rectangle(left, BitmapInvoker.AllocateDevice(ref padding), button.get_DeployLine(), button.get_PrintBitmap()));
                    }
                } finally {
                    enumerator.Dispose();
                }
                // menuLeft keeps this SelectionLoader value when the alignment is neither Left nor
                // the second value checked.
                menuLeft = SelectionLoader.AllocateDevice(2532);
                alignment = outline.MainMenuButtonHorizontalAlignment;
                if (alignment == HorizontalAlignment.Left) {
                    padding = Properties.MainMenuButtonPadding;
                    menuLeft = IconTable.AllocateDevice(ref padding);
                } else if ((int)alignment == SelectionLoader.AllocateDevice(2536)) {
                    padding = Properties.MainMenuButtonPadding;
                    // Right placement: the button ends one padding value short of the form width.
                    menuLeft = PackageSettings.AllocateDevice(this) - mainMenuButton.get_DeployLine() - DeploymentStream.AllocateDevice(ref padding);
                }
                padding = Properties.MainMenuButtonPadding;
                // The main menu button sits at the bottom of the title bar. With a 40 title bar, a
                // button 24 high and an ImageAttribute padding of 4, its top is 40 - 24 - 4 = 12.
                mainMenuButton.set_DeployLine(new Rectangle(menuLeft, Properties.TitleBarConfig.Height - mainMenuButton.get_PrintBitmap() - ImageAttribute.AllocateDevice(ref padding), mainMenuButton.get_DeployLine(), mainMenuButton.get_PrintBitmap()));
                padding = Properties.MMCButtons.Padding;
                // The union starts at the last left value, which is the leftmost button, so it
                // covers the title buttons as long as they sit side by side.
                titleButtonsBounds = new Rectangle(left, BitmapInvoker.AllocateDevice(ref padding), totalWidth, maxHeight);
            } catch (Exception ex) {
                ReferenceList.SelectView(ex, this, left, totalWidth, maxHeight, menuLeft, padding, enumerator, button, alignment);
                throw;
            }
        }

        /// <summary>
        /// Runs the action for the clicked title button. The button's Type, minus a base value,
        /// gives 0 for minimize, 1 for maximize and 2 for close. Each case changes the window
        /// first, then invokes the matching optional callback. Any other type can only start the
        /// main menu callback. A button of another form is ignored.
        /// </summary>
        private void PrintBitmap(MenuSite button) {
            var type = default(GroupOptions);
            try {
                if (button == null || (button != mainMenuButton && !titleButtons.ContainsValue(button)))
                    return;
                type = button.Type;
                switch ((int)type - SelectionLoader.AllocateDevice(2540)) {
                    case 2:
                        AssemblyEventArgs.AllocateDevice(this);
                        OnCloseClick();
                        break;
                    case 1:
                        // For maximize, the new state depends on the current one: if
                        // GroupManager's state equals one SelectionLoader value the form gets a
                        // second value, otherwise a third.
                        BuilderType.AllocateDevice(this, (FormWindowState)((int)GroupManager.AllocateDevice(this) == SelectionLoader.AllocateDevice(2548) ? SelectionLoader.AllocateDevice(2556) : SelectionLoader.AllocateDevice(2552)));
                        OnMaximizeClick();
                        break;
                    case 0:
                        BuilderType.AllocateDevice(this, (FormWindowState)SelectionLoader.AllocateDevice(2560));
                        OnMinimizeClick();
                        break;
                    default:
                        if ((int)type == SelectionLoader.AllocateDevice(2544))
                            OnMainMenuClick();
                        break;
                }
            } catch (Exception ex) {
                ReferenceList.DeployLine(ex, this, button, type);
                throw;
            }
        }

        /// <summary>
        /// Occurs when the user presses and release the mouse button twice.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e) {
            var bounds = default(Rectangle);
            var state = default(FormWindowState);
            try {
                // Only one mouse button, at a point within the title bar height and not over any
                // title button, takes this path; the main menu area is then excluded as well.
                if ((int)WindowDesigner.AllocateDevice(e) == SelectionLoader.AllocateDevice(2564) && MemoryAttribute.AllocateDevice(e) <= Properties.TitleBarConfig.Height && this.PrintBitmap(ViewType.AllocateDevice(e)) == null) {
                    bounds = mainMenuButton.get_DeployLine();
                    if (!StreamScope.AllocateDevice(ref bounds, ViewType.AllocateDevice(e))) {
                        state = GroupManager.AllocateDevice(this);
                        // Normal and Maximized each switch to a SelectionLoader state. Any other
                        // state is left as it is, and the event is still not passed on.
                        switch (state) {
                            case FormWindowState.Normal:
                                BuilderType.AllocateDevice(this, (FormWindowState)SelectionLoader.AllocateDevice(2568));
                                break;
                            case FormWindowState.Maximized:
                                BuilderType.AllocateDevice(this, (FormWindowState)SelectionLoader.AllocateDevice(2572));
                                break;
                        }
                        return;
                    }
                }
                // All other double clicks go to ToolbarType with this form.
                ToolbarType.AllocateDevice(this, e);
            } catch (Exception ex) {
                ReferenceList.AttachCondition(ex, this, e, bounds, state);
                throw;
            }
        }

        /// <summary>
        /// Occurs when the user presses the mouse button.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) {
            var button = default(MenuSite);
            var needsRepaint = default(bool);
            var bounds = default(Rectangle);
            try {
                // A press of this mouse button inside the button area marks the button under the
                // pointer as pressed and hovered and unpresses the previous one, without passing
                // the event to DockingPaneTree. pressedButton is updated even when the point falls
                // between buttons.
                if ((int)WindowDesigner.AllocateDevice(e) == SelectionLoader.AllocateDevice(2576)) {
                    if (StreamScope.AllocateDevice(ref titleButtonsBounds, ViewType.AllocateDevice(e))) {
                        button = this.PrintBitmap(ViewType.AllocateDevice(e));
                        needsRepaint = SelectionLoader.AllocateDevice(2580) != 0;
                        if (pressedButton != null)
                            pressedButton.Pressed = SelectionLoader.AllocateDevice(2584) != 0;
                        if (button != null) {
                            button.Pressed = SelectionLoader.AllocateDevice(2588) != 0;
                            button.Hover = SelectionLoader.AllocateDevice(2592) != 0;
                            needsRepaint = SelectionLoader.AllocateDevice(2596) != 0;
                        }
                        pressedButton = button;
                        if (needsRepaint)
                            SelectView(SelectionLoader.AllocateDevice(2600) != 0);
                        return;
                    }
                }

                // A press on the main menu button sets its flags and redraws it only if it is not
                // already pressed, and the event is passed on either way.
                if ((int)WindowDesigner.AllocateDevice(e) == SelectionLoader.AllocateDevice(2604)) {
                    bounds = mainMenuButton.get_DeployLine();
                    if (StreamScope.AllocateDevice(ref bounds, ViewType.AllocateDevice(e))) {
                        if (!mainMenuButton.Pressed) {
                            mainMenuButton.Hover = SelectionLoader.AllocateDevice(2608) != 0;
                            mainMenuButton.Pressed = SelectionLoader.AllocateDevice(2612) != 0;
                            AttachCondition(SelectionLoader.AllocateDevice(2616) != 0);
                        }
                        DockingPaneTree.AllocateDevice(this, e);
                        return;
                    }
                }

                // A press anywhere else releases the stored pressed button and clears its pressed
                // flag, so it is no longer tracked or drawn pressed when the mouse button comes up.
                if (pressedButton != null) {
                    pressedButton.Pressed = false;
                    pressedButton = MenuScope.parentKeywords;
                    SelectView(SelectionLoader.AllocateDevice(2620) != 0);
                }

                DockingPaneTree.AllocateDevice(this, e);
            } catch (Exception ex) {
                ReferenceList.PrintBitmap(ex, this, e, button, needsRepaint, bounds);
                throw;
            }
        }

        /// <summary>
        /// Occurs when the user releases the mouse button.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e) {
            var button = default(MenuSite);
            var bounds = default(Rectangle);
            try {
                // A click runs only when the release lands on the same button that took the press.
                // Its Pressed flag is cleared and the buttons are redrawn before
                // button.DeployLine() runs, and pressedButton is reset afterwards.
                if ((int)WindowDesigner.AllocateDevice(e) == SelectionLoader.AllocateDevice(2624)) {
                    if (StreamScope.AllocateDevice(ref titleButtonsBounds, ViewType.AllocateDevice(e))) {
                        button = this.PrintBitmap(ViewType.AllocateDevice(e));
                        if (button != null && button == pressedButton) {
                            button.Pressed = SelectionLoader.AllocateDevice(2628) != 0;
                            SelectView(SelectionLoader.AllocateDevice(2632) != 0);
                            button.DeployLine();
                            pressedButton = MenuScope.parentKeywords;
                            return;
                        }
                        // A release elsewhere in the button area drops any pressed title button
                        // and the main menu's pressed state before passing the event on.
                        ClosePane();
                        EditNode();
                        ContextTree.AllocateDevice(this, e);
                        return;
                    }
                }

                if ((int)WindowDesigner.AllocateDevice(e) == SelectionLoader.AllocateDevice(2636)) {
                    bounds = mainMenuButton.get_DeployLine();
                    if (StreamScope.AllocateDevice(ref bounds, ViewType.AllocateDevice(e))) {
                        // Any pressed title button is cleared first. The main menu button is then
                        // unpressed, redrawn and given DeployLine only if it was pressed.
                        ClosePane();
                        if (mainMenuButton.Pressed) {
                            mainMenuButton.Pressed = SelectionLoader.AllocateDevice(2640) != 0;
                            AttachCondition(SelectionLoader.AllocateDevice(2644) != 0);
                            mainMenuButton.DeployLine();
                        }
                        ContextTree.AllocateDevice(this, e);
                        return;
                    }
                }

                // A release outside both areas clears both pressed states: the title button here
                // and the main menu through EditNode.
                if (pressedButton != null) {
                    pressedButton.Pressed = SelectionLoader.AllocateDevice(2648) != 0;
                    pressedButton = MenuScope.parentKeywords;
                    SelectView(SelectionLoader.AllocateDevice(2652) != 0);
                }

                EditNode();
                ContextTree.AllocateDevice(this, e);
            } catch (Exception ex) {
                ReferenceList.AttachCondition(ex, this, e, button, bounds);
                throw;
            }
        }

        /// <summary>
        /// Shared by the OnMouseUp paths to drop a pressed title button and redraw the button area.
        /// </summary>
        private void ClosePane() {
            try {
                if (pressedButton != null) {
                    pressedButton.Pressed = SelectionLoader.AllocateDevice(2656) != 0;
                    pressedButton = MenuScope.parentKeywords;
                    SelectView(SelectionLoader.AllocateDevice(2660) != 0);
                }
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Unpresses and redraws the main menu button only when it is pressed, so releases
        /// elsewhere cause no redraw.
        /// </summary>
        private void EditNode() {
            try {
                if (mainMenuButton.Pressed) {
                    mainMenuButton.Pressed = SelectionLoader.AllocateDevice(2664) != 0;
                    AttachCondition(SelectionLoader.AllocateDevice(2668) != 0);
                }
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Occurs when the user moves the mouse.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e) {
            var button = default(MenuSite);
            var needsRepaint = default(bool);
            var bounds = default(Rectangle);
            try {
                // In the button area, the main menu hover is cleared first. Hover then moves from
                // the old button to the one under the pointer, unless that one is pressed, and the
                // event is not passed to MemoryLoader.
                if (StreamScope.AllocateDevice(ref titleButtonsBounds, ViewType.AllocateDevice(e))) {
                    CloseContext();
                    button = this.PrintBitmap(ViewType.AllocateDevice(e));
                    needsRepaint = SelectionLoader.AllocateDevice(2672) != 0;
                    if (button != null && hoveredButton != button) {
                        if (!button.Pressed) {
                            button.Hover = SelectionLoader.AllocateDevice(2676) != 0;
                            needsRepaint = SelectionLoader.AllocateDevice(2680) != 0;
                        }
                    }
                    if (hoveredButton != null && hoveredButton != button) {
                        hoveredButton.Hover = SelectionLoader.AllocateDevice(2684) != 0;
                        needsRepaint = SelectionLoader.AllocateDevice(2688) != 0;
                    }
                    // hoveredButton takes the hit-test result even when no button was hit, so
                    // moving into a gap clears the hover.
                    hoveredButton = button;
                    if (needsRepaint)
                        SelectView(SelectionLoader.AllocateDevice(2692) != 0);
                    return;
                } else {
                    bounds = mainMenuButton.get_DeployLine();
                    // Over the main menu button, any title hover is cleared. The button gets Hover
                    // only when it has neither Hover nor Pressed, so repeated moves do not redraw
                    // it.
                    if (StreamScope.AllocateDevice(ref bounds, ViewType.AllocateDevice(e))) {
                        QuoteDomain();
                        if (!mainMenuButton.Hover && !mainMenuButton.Pressed) {
                            mainMenuButton.Hover = SelectionLoader.AllocateDevice(2696) != 0;
                            AttachCondition(SelectionLoader.AllocateDevice(2700) != 0);
                        }
                    } else {
                        // Leaving the button area with a hovered title button clears that hover
                        // and returns, so this one move is not passed on.
                        if (hoveredButton != null) {
                            hoveredButton.Hover = SelectionLoader.AllocateDevice(2704) != 0;
                            hoveredButton = MenuScope.parentKeywords;
                            SelectView(SelectionLoader.AllocateDevice(2708) != 0);
                            return;
                        } else {
                            CloseContext();
                        }
                    }
                }
                // Moves that did not return early go to MemoryLoader with this form.
                MemoryLoader.AllocateDevice(this, e);
            } catch (Exception ex) {
                ReferenceList.PrintBitmap(ex, this, e, button, needsRepaint, bounds);
                throw;
            }
        }

        /// <summary>
        /// Clears the title button hover and redraws the button area; OnMouseMove calls it when the
        /// pointer reaches the main menu button.
        /// </summary>
        private void QuoteDomain() {
            try {
                if (hoveredButton != null) {
                    hoveredButton.Hover = SelectionLoader.AllocateDevice(2712) != 0;
                    hoveredButton = MenuScope.parentKeywords;
                    SelectView(SelectionLoader.AllocateDevice(2716) != 0);
                }
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Clears the main menu hover and redraws that button; OnMouseMove calls it when the
        /// pointer is in the button area or away from both.
        /// </summary>
        private void CloseContext() {
            try {
                if (mainMenuButton.Hover) {
                    mainMenuButton.Hover = SelectionLoader.AllocateDevice(2720) != 0;
                    AttachCondition(SelectionLoader.AllocateDevice(2724) != 0);
                }
            } catch (Exception ex) {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Hit test that returns the first visible, non-null button whose bounds contain the point,
        /// walking titleButtons in enumeration order. A null dictionary, no match, or any exception
        /// during the walk yields MenuScope.parentKeywords. Because of the inner catch, the outer
        /// reporting catch sees only failures outside it.
        /// </summary>
        private MenuSite PrintBitmap(Point location) {
            var result = default(MenuSite);
            var enumerator = default(Dictionary<GroupOptions, MenuSite>.ValueCollection.Enumerator);
            var button = default(MenuSite);
            var bounds = default(Rectangle);
            try {
                try {
                    if (this.titleButtons == null) {
                        result = MenuScope.parentKeywords;
                        return result;
                    }
                    enumerator = CommandDictionary.AllocateDevice(DirectoryOptions.AllocateDevice(titleButtons));
                    try {
                        while (ActivatorLayout.AllocateDevice(ref enumerator)) {
                            button = DomainTable.AllocateDevice(ref enumerator);
                            if (button != null) {
                                if (button.Visible) {
                                    bounds = button.get_DeployLine();
                                    if (StreamScope.AllocateDevice(ref bounds, location)) {
                                        result = button;
                                        return result;
                                    }
                                }
                            }
                        }
                    } finally {
                        // The enumerator is disposed even when a match returns from inside the
                        // loop.
                        enumerator.Dispose();
                    }
                } catch {
                    result = MenuScope.parentKeywords;
                    return result;
                }
                return MenuScope.parentKeywords;
            } catch (Exception ex) {
                ReferenceList.ShowXmlFile(ex, this, location, result, enumerator, button, bounds);
                throw;
            }
        }
        #endregion
    }
}
