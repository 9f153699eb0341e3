/*
 * Draws the maximize button: a single square outline when the window is not maximized, and two
 * overlapping squares when it is.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lantedex.FluentDesign.FluentForm
{
    internal class WindowButtonMaximize : FormButton
    {
        // Ctor
        public WindowButtonMaximize(FluentButtonConfig buttonConfig) 
            : base(FormButtonType.Maximize, buttonConfig)
        {
        }

        // Draw
        public override void Draw(Graphics graphics, FormWindowState state)
        {
            DrawBackground(graphics);

            // In the maximized case, offset is a fifth of the icon height; the back square is
            // outlined shifted right by offset, then the front square, shifted down, is filled
            // with Brush before its outline so it hides the back square's lines beneath it. For a
            // height of 10, offset is 2 and both squares are 8 by 8, at (2, 0) and (0, 2) inside
            // the icon bounds.
            DisableSmoothing(graphics);

            // Dimensions
            if (state != FormWindowState.Maximized)
            {
                graphics.DrawRectangle(
                    base.Pen,
                    m_Location.X + m_IconBounds.X,
                    m_Location.Y + m_IconBounds.Y,

                    m_IconBounds.Width,
                    m_IconBounds.Height);
            }
            else
            {
                // Dimension
                int offset = m_IconBounds.Height / 5;

                // Rectangle 2
                graphics.DrawRectangle(
                    Pen,

                    m_Location.X + m_IconBounds.X + offset,
                    m_Location.Y + m_IconBounds.Y,

                    m_IconBounds.Width  - offset,
                    m_IconBounds.Height - offset);

                // Rectangle filler
                graphics.FillRectangle(
                    Brush,

                    m_Location.X + m_IconBounds.X,
                    m_Location.Y + m_IconBounds.Y + offset,

                    m_IconBounds.Width  - offset,
                    m_IconBounds.Height - offset);

                // Rectangle 1
                graphics.DrawRectangle(
                    Pen,

                    m_Location.X + m_IconBounds.X,
                    m_Location.Y + m_IconBounds.Y + offset,

                    m_IconBounds.Width  - offset,
                    m_IconBounds.Height - offset);
            }

            RestoreSmoothing(graphics);
        }
    }
}
