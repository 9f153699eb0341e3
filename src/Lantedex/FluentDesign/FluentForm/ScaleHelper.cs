using System.Drawing;

namespace Lantedex.FluentDesign.FluentForm
{
    /// <summary>
    /// Multiplies designer sizes and positions by a display scale factor, rounding to whole pixels.
    /// </summary>
    public static class ScaleHelper
    {
        public static int Scale(int value, float scaleFactor)
        {
            return (int)System.Math.Round(value * scaleFactor);
        }

        public static Point Scale(Point point, float scaleFactor)
        {
            return new Point(Scale(point.X, scaleFactor), Scale(point.Y, scaleFactor));
        }

        public static Size Scale(Size size, float scaleFactor)
        {
            return new Size(Scale(size.Width, scaleFactor), Scale(size.Height, scaleFactor));
        }
    }
}
