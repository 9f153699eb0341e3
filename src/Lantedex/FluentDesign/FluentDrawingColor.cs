/*
 * Pairs a pen and a brush of one colour so drawing code can outline and fill with matching colours
 * and change both through one property.
 */
using System.Drawing;

namespace Lantedex.FluentDesign
{
    class FluentDrawingColor
    {
        public readonly Pen Pen;
        public readonly SolidBrush Brush;

        public FluentDrawingColor(Color color, float penWidth = 1f)
        {
            // Only the pen width is scaled for the display.
            Pen = new Pen(color, penWidth * DisplayInfo.WindowsScaleFactor);
            Brush = new SolidBrush(color);
        }

        public Color Color
        {
            get { return Brush.Color; }
            set
            {
                if (Brush.Color == value)
                    return;

                Pen.Color = value;
                Brush.Color = value;
            }
        }
    }
}
