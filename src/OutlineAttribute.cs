/*
 * Holds a form's appearance settings and exposes them to the Windows Forms property grid as one
 * expandable object. The constructor seeds the scalar settings from SelectionLoader.AllocateDevice
 * lookups and gives each nested group, such as title bar, texts, image and buttons, its own fresh
 * settings object. The border color is not stored here; its property forwards to the internal
 * StoreService instance. Every accessor and ToString wraps its work in a try/catch that passes the
 * exception, this instance and, in setters, the incoming value to ReferenceList before rethrowing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace AcrylicWiFiDownloader
{
    /// <summary>
    /// The ExpandableObjectConverter makes the property grid show this object as a collapsible node
    /// whose public properties can be edited in place, while the collapsed row shows the converted
    /// text from ToString.
    /// </summary>
    [Description("Fluent Form Properties")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class OutlineAttribute
    {
        /// <summary>
        /// Whether the form may be resized, seeded at construction from a numeric lookup turned
        /// into a bool.
        /// </summary>
        private bool resizable;
        private Padding displayPadding;
        /// <summary>
        /// A flags value, so it can hold any combination of the four sides, and it is edited in the
        /// designer through AnchorEditor.
        /// </summary>
        private AnchorStyles borders;

        /// <summary>
        /// Hidden from the property grid, from designer serialization and from IntelliSense, so it
        /// is reachable only inside the assembly. Its Color is surfaced through the AllocateDevice
        /// property, and readonly means the instance built in the constructor is the one for the
        /// object's whole life.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        internal readonly StoreService borderSettings;

        /// <summary>
        /// The nested settings groups below are each created once in the constructor, and most have
        /// private setters, so the designer edits their contents rather than swapping the objects.
        /// </summary>
        private ActivitySerializer titleBarConfig;
        private Line colorBarConfig;
        private PcitureCollection titleTextConfig;
        private PcitureCollection subTitleTextConfig;
        private PcitureCollection footerTextConfig;
        private SolutionConverter imageConfig;
        private ConfigOptions mmcButtons;
        private OutlineManager mainMenuButton;
        private Padding mainMenuButtonPadding;
        private HorizontalAlignment mainMenuButtonHorizontalAlignment;

        /// <summary>
        /// Seeds every field, so no accessor needs a lazy-creation step; a failure in any lookup
        /// call propagates out of the constructor.
        /// </summary>
        public OutlineAttribute()
        {
            // Any nonzero result means true: 0 gives false, while 1 or any other value gives true.
            resizable = SelectionLoader.AllocateDevice(2032) != 0;
            // Padding takes left, top, right and bottom in that order, so the four consecutive
            // lookups fill Left, Top, Right and Bottom respectively.
            displayPadding = new Padding(SelectionLoader.AllocateDevice(2036), SelectionLoader.AllocateDevice(2040), SelectionLoader.AllocateDevice(2044), SelectionLoader.AllocateDevice(2048));
            // The integer is cast straight to the flags enum without checks, so for example 5
            // becomes Top | Left, since Top is 1 and Left is 4.
            borders = (AnchorStyles)SelectionLoader.AllocateDevice(2052);
            // The StoreService gets a first argument built by ProcessTree.AllocateDevice from
            // three looked-up integers and a second from SelectionLoader.hw.
            borderSettings = new StoreService(ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(2056), SelectionLoader.AllocateDevice(2060), SelectionLoader.AllocateDevice(2064)), SelectionLoader.hw(2068));
            // Each instance gets its own sub-objects, so changing a nested setting on one
            // OutlineAttribute never affects another.
            titleBarConfig = new ActivitySerializer();
            colorBarConfig = new Line();
            titleTextConfig = new PcitureCollection();
            subTitleTextConfig = new PcitureCollection();
            footerTextConfig = new PcitureCollection();
            imageConfig = new SolutionConverter();
            mmcButtons = new ConfigOptions();
            mainMenuButton = new OutlineManager();
            // Filled in the same left, top, right, bottom order as displayPadding, from the next
            // four lookups.
            mainMenuButtonPadding = new Padding(SelectionLoader.AllocateDevice(2072), SelectionLoader.AllocateDevice(2076), SelectionLoader.AllocateDevice(2080), SelectionLoader.AllocateDevice(2084));
            // Cast without validation; in HorizontalAlignment, 0 is Left, 1 is Right and 2 is
            // Center.
            mainMenuButtonHorizontalAlignment = (HorizontalAlignment)SelectionLoader.AllocateDevice(2088);
        }

        /// <summary>
        /// The display text comes from AssemblyFactory.AllocateDevice(5097), not from a literal. If
        /// that call throws, the exception is handed to ReferenceList with this instance, and the
        /// bare throw rethrows it with its original stack trace.
        /// </summary>
        public override string ToString()
        {
            try
            {
                return AssemblyFactory.AllocateDevice(5097);
            }
            catch (Exception exception)
            {
                ReferenceList.AllocateDevice(exception, this);
                throw;
            }
        }

        [Category("Appearance")]
        [Description("Determines if the form is sizable [or not]")]
        public bool Resizable
        {
            // The getter pattern used by every property: return the stored value, and on an
            // exception report it through ReferenceList.AllocateDevice with this instance, then
            // rethrow it unchanged.
            get
            {
                try
                {
                    return resizable;
                }
                catch (Exception exception)
                {
                    ReferenceList.AllocateDevice(exception, this);
                    throw;
                }
            }
            // The setter pattern used by every property: store the value, and on an exception
            // report it through ReferenceList.SelectView with this instance and the rejected
            // value, then rethrow.
            set
            {
                try
                {
                    resizable = value;
                }
                catch (Exception exception)
                {
                    ReferenceList.SelectView(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Padding is a struct, so the getter hands back a copy; changing a side on that copy does
        /// not change this object until the whole Padding is assigned back.
        /// </summary>
        [Category("Appearance")]
        [Description("Main internal form component container padding")]
        public Padding DisplayPadding
        {
            get
            {
                try
                {
                    return displayPadding;
                }
                catch (Exception exception)
                {
                    ReferenceList.AllocateDevice(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    displayPadding = value;
                }
                catch (Exception exception)
                {
                    ReferenceList.SelectView(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// No Category attribute is applied, so the property grid lists it under its default
        /// category rather than under Appearance.
        /// </summary>
        [Editor(typeof(AnchorEditor), typeof(UITypeEditor))]
        public AnchorStyles Borders
        {
            get
            {
                try
                {
                    return borders;
                }
                catch (Exception exception)
                {
                    ReferenceList.AllocateDevice(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    borders = value;
                }
                catch (Exception exception)
                {
                    ReferenceList.SelectView(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads and writes pass straight through to borderSettings.Color, so the value lives in
        /// the StoreService instance and any other holder of that instance sees the same color.
        /// </summary>
        [Category("Appearance")]
        [Description("Fluent form border color")]
        public Color AllocateDevice
        {
            get
            {
                try
                {
                    return borderSettings.Color;
                }
                catch (Exception exception)
                {
                    ReferenceList.AllocateDevice(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    borderSettings.Color = value;
                }
                catch (Exception exception)
                {
                    ReferenceList.SelectView(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The private setter means only this class can replace the title bar object; outside code
        /// and the designer change its members instead.
        /// </summary>
        [Description("Main title bar parameters")]
        [Category("Appearance")]
        public ActivitySerializer TitleBarConfig
        {
            get
            {
                try
                {
                    return titleBarConfig;
                }
                catch (Exception exception)
                {
                    ReferenceList.AllocateDevice(exception, this);
                    throw;
                }
            }
            private set
            {
                try
                {
                    titleBarConfig = value;
                }
                catch (Exception exception)
                {
                    ReferenceList.SelectView(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Exposes the color bar settings object created in the constructor; it can be replaced
        /// only from inside this class.
        /// </summary>
        [Description("Horizontal Color bar Properties")]
        [Category("Appearance")]
        public Line ColorBarConfig
        {
            get
            {
                try
                {
                    return colorBarConfig;
                }
                catch (Exception exception)
                {
                    ReferenceList.AllocateDevice(exception, this);
                    throw;
                }
            }
            private set
            {
                try
                {
                    colorBarConfig = value;
                }
                catch (Exception exception)
                {
                    ReferenceList.SelectView(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Unlike the other text groups, this setter is public, so callers can swap in a different
        /// PcitureCollection; the setter stores whatever is given, null included, with no check.
        /// </summary>
        [Category("Appearance")]
        [Description("Title text parameters")]
        public PcitureCollection TitleTextConfig
        {
            get
            {
                try
                {
                    return titleTextConfig;
                }
                catch (Exception exception)
                {
                    ReferenceList.AllocateDevice(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    titleTextConfig = value;
                }
                catch (Exception exception)
                {
                    ReferenceList.SelectView(exception, this, value);
                    throw;
                }
            }
        }


        /// <summary>
        /// A separate PcitureCollection from the title one, so subtitle settings change
        /// independently.
        /// </summary>
        [Category("Appearance")]
        [Description("SubTitle text parameters")]
        public PcitureCollection SubTitleTextConfig
        {
            get
            {
                try
                {
                    return subTitleTextConfig;
                }
                catch (Exception exception)
                {
                    ReferenceList.AllocateDevice(exception, this);
                    throw;
                }
            }
            private set
            {
                try
                {
                    subTitleTextConfig = value;
                }
                catch (Exception exception)
                {
                    ReferenceList.SelectView(exception, this, value);
                    throw;
                }
            }
        }


        /// <summary>
        /// Returns footerTextConfig, a third independent PcitureCollection instance, distinct from
        /// the title and subtitle ones.
        /// </summary>
        [Category("Appearance")]
        [Description("SubTitle text parameters")]
        public PcitureCollection FooterTextConfig
        {
            get
            {
                try
                {
                    return footerTextConfig;
                }
                catch (Exception exception)
                {
                    ReferenceList.AllocateDevice(exception, this);
                    throw;
                }
            }
            private set
            {
                try
                {
                    footerTextConfig = value;
                }
                catch (Exception exception)
                {
                    ReferenceList.SelectView(exception, this, value);
                    throw;
                }
            }
        }


        /// <summary>
        /// Exposes the image settings object from the constructor; it can be replaced only from
        /// inside this class.
        /// </summary>
        [Description("Image parameters")]
        [Category("Appearance")]
        public SolutionConverter ImageConfig
        {
            get
            {
                try
                {
                    return imageConfig;
                }
                catch (Exception exception)
                {
                    ReferenceList.AllocateDevice(exception, this);
                    throw;
                }
            }
            private set
            {
                try
                {
                    imageConfig = value;
                }
                catch (Exception exception)
                {
                    ReferenceList.SelectView(exception, this, value);
                    throw;
                }
            }
        }



        /// <summary>
        /// Exposes the shared settings object for the minimize, maximize and close buttons; the
        /// setter is private, so the designer edits its members in place.
        /// </summary>
        [Category("Appearance")]
        [Description("Min|Max|Close Button parameters")]
        public ConfigOptions MMCButtons
        {
            get
            {
                try
                {
                    return mmcButtons;
                }
                catch (Exception exception)
                {
                    ReferenceList.AllocateDevice(exception, this);
                    throw;
                }
            }
            private set
            {
                try
                {
                    mmcButtons = value;
                }
                catch (Exception exception)
                {
                    ReferenceList.SelectView(exception, this, value);
                    throw;
                }
            }
        }


        /// <summary>
        /// Exposes the main menu button settings object; like the other nested groups, only this
        /// class can replace it.
        /// </summary>
        [Category("Appearance")]
        [Description("Main menu Button parameters")]
        public OutlineManager MainMenuButton
        {
            get
            {
                try
                {
                    return mainMenuButton;
                }
                catch (Exception exception)
                {
                    ReferenceList.AllocateDevice(exception, this);
                    throw;
                }
            }
            private set
            {
                try
                {
                    mainMenuButton = value;
                }
                catch (Exception exception)
                {
                    ReferenceList.SelectView(exception, this, value);
                    throw;
                }
            }
        }



        /// <summary>
        /// Also a struct copy on read, so adjusting Bottom or Right means assigning a whole new
        /// Padding back through this setter.
        /// </summary>
        [Description("Padding (only Bottom and Right are used)")]
        [Category("Appearance")]
        public Padding MainMenuButtonPadding
        {
            get
            {
                try
                {
                    return mainMenuButtonPadding;
                }
                catch (Exception exception)
                {
                    ReferenceList.AllocateDevice(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    mainMenuButtonPadding = value;
                }
                catch (Exception exception)
                {
                    ReferenceList.SelectView(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The setter stores any enum value, Center included, without checking it against the Left
        /// and Right cases named in the description.
        /// </summary>
        [Category("Appearance")]
        [Description("Location of the button (Left | Right to know how to use the padding) (.Rigth = Bottom & right | .Left = Bottom & Left)")]
        public HorizontalAlignment MainMenuButtonHorizontalAlignment
        {
            get
            {
                try
                {
                    return mainMenuButtonHorizontalAlignment;
                }
                catch (Exception exception)
                {
                    ReferenceList.AllocateDevice(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    mainMenuButtonHorizontalAlignment = value;
                }
                catch (Exception exception)
                {
                    ReferenceList.SelectView(exception, this, value);
                    throw;
                }
            }
        }
    }
}
