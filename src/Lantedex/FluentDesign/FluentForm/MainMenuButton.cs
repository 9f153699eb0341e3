/*
 * Draws the main menu button as three horizontal bars, with an outline while hovered. All drawing
 * happens after DrawBackground, between paired DisableSmoothing and RestoreSmoothing calls on the
 * given Graphics, with icon coordinates offset by the button location; the window state argument
 * is not used.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lantedex.FluentDesign.FluentForm
{
    internal class MainMenuButton : FormButton
    {
        // Ctor
        public MainMenuButton(FluentButtonConfig buttonConfig) 
            : base(FormButtonType.MainMenu, buttonConfig)
        {
        }

        // Draw
        public override void Draw(Graphics graphics, FormWindowState state)
        {
            DrawBackground(graphics);

            DisableSmoothing(graphics);

            // Bars sit at the middle of the icon and a quarter of its height above and below: for
            // a height of 12, middleBar is 6 and barSpacing 3, giving bars 3, 6 and 9 below the
            // icon top.
            int middleBar = m_IconBounds.Height / 2;
            int barSpacing = middleBar / 2;

            // Draw border
            if(Hover)
                graphics.DrawRectangle(Pen, m_Location.X, m_Location.Y, m_Location.Width - 1, m_Location.Height - 1);

            // Draw Icon
            graphics.DrawLine(Pen, 
                m_Location.X + m_IconBounds.X,
                m_Location.Y + m_IconBounds.Y + middleBar - barSpacing,

                m_Location.X + m_IconBounds.X + m_IconBounds.Width,
                m_Location.Y + m_IconBounds.Y + middleBar - barSpacing);

            graphics.DrawLine(Pen, 
                m_Location.X + m_IconBounds.X, 
                m_Location.Y + m_IconBounds.Y + middleBar,

                m_Location.X + m_IconBounds.X + m_IconBounds.Width,
                m_Location.Y + m_IconBounds.Y + middleBar);

            graphics.DrawLine(Pen, 
                m_Location.X + m_IconBounds.X,
                m_Location.Y + m_IconBounds.Y + middleBar + barSpacing,

                m_Location.X + m_IconBounds.X + m_IconBounds.Width,
                m_Location.Y + m_IconBounds.Y + middleBar + barSpacing);

            RestoreSmoothing(graphics);
        }
    }
}
