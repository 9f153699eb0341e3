/*
 * Title bar settings: a height that starts at 80 and a back colour that passes through to the
 * internal m_DrawingColor. That field is hidden from the designer and serializer, so BackColor is
 * what the property grid shows and saves.
 */
using System.ComponentModel;
using System.Drawing;

namespace Lantedex.FluentDesign.FluentForm
{
    public class FluentTitleBarConfig
    {
        // Values
        [Description("Fluent main title bar height"), Category("Appearance")]
        public ushort Height { get; set; } = 80;

        [Description("Fluent title bar back color"), Category("Appearance")]
        public Color BackColor { get { return m_DrawingColor.Color; } set { m_DrawingColor.Color = value; } }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal FluentDrawingColor m_DrawingColor = new FluentDrawingColor(FluentColors.Default, 1);

        public override string ToString()
        {
            return "Main title bar Properties";
        }
    }
}
