/*
 * Configures the thin colour bar at the top of the form: visibility, height, padding and colour.
 * BackColor reads and writes the colour of the internal DrawingColor, which is readonly and hidden
 * from the designer and its serializer, so only BackColor is exposed and persisted.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lantedex.FluentDesign.FluentForm
{
    public class FluentColorBarConfig
    {
        // Values
        [Description("If the color bar is visible"), Category("Appearance"),DefaultValue(true)]
        public bool Visible { get; set; } = true;

        [Description("Fluent Form top bar color"), Category("Appearance")]
        public Color BackColor { get { return DrawingColor.Color; } set { DrawingColor.Color = value; } }

        /// <summary>
        /// ushort keeps the height from going negative; the default is 8.
        /// </summary>
        [Description("Fluent Form top color bar height"), Category("Appearance")]
        public ushort Height { get; set; } = 8;

        [Description("Fluent Form top color bar Padding"), Category("Appearance")]
        public Padding Padding { get; set; } = new Padding(0, 0, 0, 0);

        // Color Container - Hidden
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal readonly FluentDrawingColor DrawingColor = new FluentDrawingColor(FluentColors.Default, 1);

        public override string ToString()
        {
            return "Horizontal Color bar Properties";
        }
    }
}
