/*
 * Root settings object for a fluent form, gathering border, padding and resizing options with one
 * nested config for each drawn part: title bar, colour bar, title, subtitle and footer text,
 * image, window buttons and the main menu button. The ExpandableObjectConverter lets a property
 * grid open this object and each nested config, whose ToString overrides supply the captions
 * shown. Most nested configs have private setters, so they live as long as this object and are
 * edited in place.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Lantedex.FluentDesign.FluentForm
{
    [TypeConverter(typeof(ExpandableObjectConverter)), Description("Fluent Form Properties")]
    public class FluentFormConfig
    {
        [Description("Determines if the form is sizable [or not]"), Category("Appearance")]
        public bool Resizable { get; set; } = true;

        [Description("Main internal form component container padding"), Category("Appearance")]
        public Padding DisplayPadding { get; set; } = new Padding(2, 2, 2, 2);

        [Description("Fluent form border color"), Category("Appearance")]
        public Color BorderColor { get { return BorderDrawingColor.Color; } set { BorderDrawingColor.Color = value; } }

        [Description("Main title bar parameters"), Category("Appearance")]
        public FluentTitleBarConfig TitleBarConfig { get; private set; } = new FluentTitleBarConfig();

        [Description("Horizontal Color bar Properties"), Category("Appearance")]
        public FluentColorBarConfig ColorBarConfig { get; private set; } = new FluentColorBarConfig();

        /// <summary>
        /// Unlike the other text configs, the title text config has a public setter and can be
        /// replaced by a whole new object.
        /// </summary>
        [Description("Title text parameters"), Category("Appearance")]
        public FluentTextConfig TitleTextConfig { get; set; } = new FluentTextConfig();

        [Description("SubTitle text parameters"), Category("Appearance")]
        public FluentTextConfig SubTitleTextConfig { get; private set; } = new FluentTextConfig();

        [Description("SubTitle text parameters"), Category("Appearance")]
        public FluentTextConfig FooterTextConfig { get; private set; } = new FluentTextConfig();

        [Description("Image parameters"), Category("Appearance")]
        public FluentImageConfig ImageConfig { get; private set; } = new FluentImageConfig();

        /// <summary>
        /// AnchorEditor gives the designer a four-side picker for this value; the default sets all
        /// four side flags.
        /// </summary>
        [Editor(typeof(AnchorEditor),typeof(UITypeEditor))]
        public AnchorStyles Borders { get; set; } = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
        /// <summary>
        /// Hidden from the designer and serializer, so BorderColor is the only public route to this
        /// colour, which starts at RGB 204, 204, 204.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal readonly FluentDrawingColor BorderDrawingColor = new FluentDrawingColor(Color.FromArgb(204,204,204), 1);

        [Description("Min|Max|Close Button parameters"), Category("Appearance")]
        public FluentButtonsMMCConfig MMCButtons { get; private set; } = new FluentButtonsMMCConfig();

        [Description("Main menu Button parameters"), Category("Appearance")]
        public FluentButtonConfig MainMenuButton { get; private set; } = new FluentButtonConfig();

        /// <summary>
        /// The default keeps the button 55 from the right and 5 from the bottom under the default
        /// Right alignment below.
        /// </summary>
        [Description("Padding (only Bottom and Right are used)"), Category("Appearance")]
        public Padding MainMenuButtonPadding { get; set; } = new Padding(0, 0, 55, 5);

        [Description("Location of the button (Left | Right to know how to use the padding) (.Rigth = Bottom & right | .Left = Bottom & Left)"), Category("Appearance")]
        public HorizontalAlignment MainMenuButtonHorizontalAlignment { get; set; } = HorizontalAlignment.Right;

        public override string ToString()
        {
            return "Fluent Form Properties";
        }
    }
}
