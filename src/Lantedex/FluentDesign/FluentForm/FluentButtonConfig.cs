/*
 * Holds the state flags and the four per-state fore and back colours of one title-bar button. Each
 * public Color property keeps no value of its own: its getter and setter pass straight through to
 * the Color of a matching internal FluentDrawingColor. A value set in the property grid therefore
 * lands in the same object the button reads when drawing. The colour objects are created once per
 * config and never replaced, since those properties have getters only.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lantedex.FluentDesign.FluentForm
{
    public class FluentButtonConfig
    {
        // Styles
        [Description("If the button is enabled"), Category("Appearance"), DefaultValue(true)]
        public bool Enabled { get; set; } = true;
        [Description("If the button is visible"), Category("Appearance"), DefaultValue(true)]
        public bool Visible { get; set; } = true;

        // Colors
        public Color ForeColor { get { return ForeDrawingColor.Color; } set { ForeDrawingColor.Color = value; } }

        /// <summary>
        /// Every colour property follows this pass-through pattern, so there is no separate backing
        /// field to keep in step with the drawing colour.
        /// </summary>
        public Color ForeColorHover { get { return ForeDrawingColorHover.Color; } set { ForeDrawingColorHover.Color = value; } }

        public Color ForeColorPressed { get { return ForeDrawingColorPressed.Color; } set { ForeDrawingColorPressed.Color = value; } }

        public Color ForeColorDisabled { get { return ForeDrawingColorDisabled.Color; } set { ForeDrawingColorDisabled.Color = value; } }


        // Back
        public Color BackColor { get { return BackDrawingColor.Color; } set { BackDrawingColor.Color = value; } }

        public Color BackColorHover { get { return BackDrawingColorHover.Color; } set { BackDrawingColorHover.Color = value; } }

        public Color BackColorPressed { get { return BackDrawingColorPressed.Color; } set { BackDrawingColorPressed.Color = value; } }

        public Color BackColorDisabled { get { return BackDrawingColorDisabled.Color; } set { BackDrawingColorDisabled.Color = value; } }

        // Drawing Colors
        internal FluentDrawingColor ForeDrawingColor         { get; } = new FluentDrawingColor(FluentColors.NearlyBlack, 1);
        /// <summary>
        /// Hover and pressed fore colours start equal to the normal one, so by default only the
        /// back colour changes between states.
        /// </summary>
        internal FluentDrawingColor ForeDrawingColorHover    { get; } = new FluentDrawingColor(FluentColors.NearlyBlack, 1);
        internal FluentDrawingColor ForeDrawingColorPressed  { get; } = new FluentDrawingColor(FluentColors.NearlyBlack, 1);
        internal FluentDrawingColor ForeDrawingColorDisabled { get; } = new FluentDrawingColor(FluentColors.ForeDisabled, 1);

        /// <summary>
        /// Default back colours differ per state; every fore colour but the disabled one starts
        /// nearly black.
        /// </summary>
        internal FluentDrawingColor BackDrawingColor         { get; } = new FluentDrawingColor(FluentColors.White, 1);
        internal FluentDrawingColor BackDrawingColorHover    { get; } = new FluentDrawingColor(FluentColors.GreyLight, 1);
        internal FluentDrawingColor BackDrawingColorPressed  { get; } = new FluentDrawingColor(FluentColors.GreyLight1, 1);
        /// <summary>
        /// The disabled pair defaults to the palette's disabled foreground and background.
        /// </summary>
        internal FluentDrawingColor BackDrawingColorDisabled { get; } = new FluentDrawingColor(FluentColors.BackDisabled, 1);

        /// <summary>
        /// Returns a fixed caption, so an expanded property grid shows this text for the nested
        /// object instead of the type name.
        /// </summary>
        public override string ToString()
        {
            return "Button Properties";
        }
    }
}
