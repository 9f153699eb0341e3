/*
 * Settings for one block of text: visibility, content, padding, font, colour and TextRenderer
 * format flags, defaulting to an empty string in 24.25 pt Segoe UI Semibold.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lantedex.FluentDesign.FluentForm
{
    public class FluentTextConfig
    {
        // Values
        [Description("If the text is visible"), Category("Appearance"), DefaultValue(true)]
        public bool Visible { get; set; } = true;

        [Description("Title text parameters"), Category("Appearance")]
        public String Text { get; set; } = String.Empty;

        [Description("Text Padding"), Category("Appearance")]
        public Padding Padding { get; set; } = new Padding(0, 0, 0, 0);

        [Description("Text Font"), Category("Appearance")]
        public Font Font { get; set; } = new Font("Segoe UI Semibold", 24.25f, FontStyle.Regular, GraphicsUnit.Point, 0);

        /// <summary>
        /// FontSize has no storage: setting it builds a new Font copying family, style, unit and
        /// charset from the current one, so setting 12 on the default gives 12 pt Segoe UI
        /// Semibold.
        /// </summary>
        [Description("Text Font"), Category("Appearance")]
        public float FontSize { get { return Font.Size; } set { Font = new Font(Font.FontFamily, value, Font.Style, Font.Unit, Font.GdiCharSet); } }

        [Description("Text Forecolor"), Category("Appearance")]
        public Color Color { get; set; } = FluentColors.Black;

        /// <summary>
        /// EndEllipsis trims text too wide for its box with an ellipsis, and VerticalCenter centres
        /// it in the box's height.
        /// </summary>
        [Description("Text Forecolor"), Category("Appearance")]
        public TextFormatFlags TextFormatFlags { get; set; } = TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter;

        public override string ToString()
        {
            return "Text Properties";
        }
    }
}
