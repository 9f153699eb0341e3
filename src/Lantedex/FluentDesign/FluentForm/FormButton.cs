/*
 * Base for the window's title-bar buttons: close, maximize, minimize and the main menu button.
 * Each instance keeps its box size, its icon rectangle and its Hover, Pressed, Enabled and Visible
 * flags. Pen and Brush turn those flags into colours from the FluentButtonConfig, and subclasses
 * implement Draw. A change to the box size, made through a setter or through ScaleButton,
 * recomputes the icon bounds.
 */
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Lantedex.FluentDesign.FluentForm
{
    [DebuggerDisplay("Type={Type}, Location={m_Location}, Enabled={Enabled}, Visible={Visible}, Hover={Hover}, Pressed={Pressed}")]
    abstract class FormButton
    {
        /// <summary>
        /// Static, so one handler serves every button and assigning it replaces the previous one;
        /// LaunchOnClick passes the clicked button and does nothing while the handler is null.
        /// </summary>
        public static System.Action<FormButton> OnClick;

        protected FluentButtonConfig m_FluentButtonConfig;

        protected Rectangle m_Location;
        protected Rectangle m_IconBounds;

        private const int BOX_WIDTH = 46;
        private const int BOX_HEIGHT = 32;

        private const int ICON_BOX_WIDTH = 10;

        /// <summary>
        /// CalcSize must run before CalcIconBounds because it sets the box and icon sizes that the
        /// bounds are computed from.
        /// </summary>
        public FormButton(FormButtonType type, FluentButtonConfig fluentButtonConfig)
        {
            Type = type;
            m_FluentButtonConfig = fluentButtonConfig;

            CalcSize();

            CalcIconBounds();
        }

        public FormButtonType Type { get; private set; }

        public bool Hover { get; set; }

        public bool Pressed { get; set; }

        public bool Enabled { get; set; } = true;

        public bool Visible { get; set; } = true;

        public abstract void Draw(Graphics graphics, FormWindowState state = FormWindowState.Normal);

        /// <summary>
        /// The priority is disabled, then hover, then pressed, then normal, so a pressed button
        /// under the cursor uses the hover colour; Brush follows the same order.
        /// </summary>
        protected Pen Pen
        {
            get
            {
                if (!Enabled)
                    return m_FluentButtonConfig.ForeDrawingColorDisabled.Pen;
                
                if (Hover)
                    return m_FluentButtonConfig.ForeDrawingColorHover.Pen;

                return Pressed ? m_FluentButtonConfig.ForeDrawingColorPressed.Pen : m_FluentButtonConfig.ForeDrawingColor.Pen;
            }
        }

        protected SolidBrush Brush
        {
            get
            {
                if (!Enabled)
                    return m_FluentButtonConfig.BackDrawingColorDisabled.Brush;
                
                if (Hover)
                    return m_FluentButtonConfig.BackDrawingColorHover.Brush;

                return Pressed ? m_FluentButtonConfig.BackDrawingColorPressed.Brush : m_FluentButtonConfig.BackDrawingColor.Brush;
            }
        }

        private int m_DefaultIconWidth = ICON_BOX_WIDTH;

        private int m_IconWidth = ICON_BOX_WIDTH;

        /// <summary>
        /// Smoothing is turned off for the fill so the rectangle's edges are not anti-aliased, and
        /// the caller's mode is restored afterwards.
        /// </summary>
        protected void DrawBackground(Graphics graphics)
		{
            DisableSmoothing(graphics);
			graphics.FillRectangle(Brush, m_Location);
			RestoreSmoothing(graphics);
		}

		private int m_BoxWidth = BOX_WIDTH;
        public int Width
		{
			get { return m_BoxWidth; }
			// Recomputes the icon bounds only when the value changes; Height does the same.
			set
			{
				if (m_BoxWidth != value)
				{
					m_BoxWidth = value;
					CalcIconBounds();
				}
			}
		}

        private int m_BoxHeight = BOX_HEIGHT;
        public int Height
		{
			get { return m_BoxHeight; }
			set
			{
				if (m_BoxHeight != value)
				{
					m_BoxHeight = value;
					CalcIconBounds();
				}
			}
		}

        /// <summary>
        /// Setting Location does not move m_IconBounds, which is measured from the box's own
        /// top-left corner.
        /// </summary>
        public Rectangle Location
        {
			get { return m_Location; }
			set { m_Location = value; }
		}

		/// <summary>
		/// Centres a square icon in the box. A 46x32 box with a 10-pixel icon gives (18, 11, 10,
		/// 10); the 28x33 main menu box with a 14-pixel icon gives (7, 9), since integer division
		/// drops the half pixel.
		/// </summary>
		private void CalcIconBounds()
        {
            m_IconBounds = new Rectangle(
                (m_BoxWidth - m_DefaultIconWidth) / 2,
                (m_BoxHeight - m_DefaultIconWidth) / 2,
                m_DefaultIconWidth, m_DefaultIconWidth);
        }

        private void CalcSize()
        {
            switch (Type)
            {
                case FormButtonType.Close:
                case FormButtonType.Maximize:
                case FormButtonType.Minimize:
                    m_BoxWidth = BOX_WIDTH;
                    m_BoxHeight = BOX_HEIGHT;
                    m_IconWidth = ICON_BOX_WIDTH;
                    break;
                case FormButtonType.MainMenu:
                    m_BoxWidth = 28;
                    m_BoxHeight = 33;
                    m_IconWidth = 14;
                    break;
            }
            m_DefaultIconWidth = m_IconWidth;
        }

        /// <summary>
        /// Scales from the current sizes, so a second call compounds. For example, 1.5 turns 46x32
        /// and 10 into 69x48 and 15, with icon bounds at (27, 16).
        /// </summary>
        public void ScaleButton(float scaleFactor)
        {
            if (scaleFactor == 1f)
                return;

            m_BoxWidth = ScaleHelper.Scale(m_BoxWidth, scaleFactor);
            m_BoxHeight = ScaleHelper.Scale(m_BoxHeight, scaleFactor);
            m_IconWidth = ScaleHelper.Scale(m_IconWidth, scaleFactor);
            m_DefaultIconWidth = m_IconWidth;
            CalcIconBounds();
        }

        /// <summary>
        /// Each button saves only one mode, so a second DisableSmoothing before RestoreSmoothing
        /// would overwrite the saved mode with None.
        /// </summary>
        SmoothingMode m_SmoothingMode = SmoothingMode.AntiAlias;
        protected void DisableSmoothing(Graphics graphics)
        {
            m_SmoothingMode = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.None;
        }

        protected void RestoreSmoothing(Graphics graphics)
        {
            graphics.SmoothingMode = m_SmoothingMode;
        }

        internal void LaunchOnClick()
        {
            OnClick?.Invoke(this);
        }
    }
}
