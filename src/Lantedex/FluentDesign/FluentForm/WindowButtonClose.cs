/*
 * Draws the close button as an X made of two diagonals running corner to corner across the icon
 * bounds, offset by the button location.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lantedex.FluentDesign.FluentForm
{
    internal class WindowButtonClose : FormButton
    {
        // Ctor
        public WindowButtonClose(FluentButtonConfig buttonConfig) 
            : base(FormButtonType.Close, buttonConfig)
        {
            // The constructor overwrites the hover and pressed colours on the config it receives,
            // so values set there beforehand are lost, and since the config is the caller's own
            // object the new colours show wherever that config is read.
            buttonConfig.BackColorHover  = FluentColors.RedClose;
            buttonConfig.BackColorPressed= FluentColors.RedPressed;

            buttonConfig.ForeColorHover   = FluentColors.White;
            buttonConfig.ForeColorPressed = FluentColors.White;
        }

        // Draw
        public override void Draw(Graphics graphics, FormWindowState state)
        {
            DrawBackground(graphics);

            DisableSmoothing(graphics);

            graphics.DrawLine(
                Pen, 
                m_Location.X + m_IconBounds.X, 
                m_Location.Y + m_IconBounds.Y, 

                m_Location.X + m_IconBounds.X + m_IconBounds.Width, 
                m_Location.Y + m_IconBounds.Y + m_IconBounds.Height);

            graphics.DrawLine(
                Pen,
                m_Location.X + m_IconBounds.X + m_IconBounds.Width, 
                m_Location.Y + m_IconBounds.Y,

                m_Location.X + m_IconBounds.X,
                m_Location.Y + m_IconBounds.Y + m_IconBounds.Height);

            RestoreSmoothing(graphics);
        }
    }
}
