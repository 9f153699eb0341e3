/*
 * Draws the minimize button as one horizontal line across the icon bounds.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lantedex.FluentDesign.FluentForm
{
    internal class WindowButtonMinimize : FormButton
    {
        // Ctor
        public WindowButtonMinimize(FluentButtonConfig buttonConfig) 
            : base(FormButtonType.Minimize, buttonConfig)
        {
        }

        // Draw
        public override void Draw(Graphics graphics, FormWindowState state)
        {
            DrawBackground(graphics);

            DisableSmoothing(graphics);

            // The line sits at half the icon height, rounded down by integer division: a height of
            // 11 puts it 5 below the icon top, relative to the button location.
            int middle = m_IconBounds.Height / 2;

            graphics.DrawLine(
                Pen,

                m_Location.X + m_IconBounds.X,
                m_Location.Y + m_IconBounds.Y + middle,

                m_Location.X + m_IconBounds.X + m_IconBounds.Width,
                m_Location.Y + m_IconBounds.Y + middle);

            RestoreSmoothing(graphics);
        }
    }
}
