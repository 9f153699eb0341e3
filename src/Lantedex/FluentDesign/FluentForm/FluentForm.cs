using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lantedex.FluentDesign.FluentForm
{
    /// <summary>
    /// Borderless window that draws its own chrome from Properties: colour bar, image, texts,
    /// caption buttons and borders. The title bar drags the window.
    /// </summary>
    public class FluentForm : Form
    {
        /// <summary>
        /// Initialised before the constructor body, which builds the buttons from these configs.
        /// </summary>
        private readonly FluentFormConfig m_Properties = new FluentFormConfig();

        /// <summary>
        /// Windows display scale; 1 at 96 DPI.
        /// </summary>
        protected float m_ScaleFactor = DisplayInfo.WindowsScaleFactor;

        /// <summary>
        /// Invoked when the main menu button is clicked.
        /// </summary>
        protected Action MainMenuClick;

        /// <summary>
        /// Laid out right to left in this order, so the close button is rightmost.
        /// </summary>
        private readonly FormButton[] m_TitleButtons;
        private readonly FluentButtonConfig[] m_TitleButtonConfigs;
        private readonly MainMenuButton m_MainMenuButton;
        private Rectangle m_TitleButtonsBounds = Rectangle.Empty;

        private FormButton m_PressedButton;
        private FormButton m_HoveredButton;

        private bool m_Dragging;
        private Point m_DragStart;

        public FluentForm()
        {
            // Must list the configs in the same order as m_TitleButtons below, since SyncButtons
            // pairs them by index.
            m_TitleButtonConfigs = new[] { m_Properties.MMCButtons.Close, m_Properties.MMCButtons.Maximize, m_Properties.MMCButtons.Minimize };
            m_TitleButtons = new FormButton[]
            {
                new WindowButtonClose(m_Properties.MMCButtons.Close),
                new WindowButtonMaximize(m_Properties.MMCButtons.Maximize),
                new WindowButtonMinimize(m_Properties.MMCButtons.Minimize)
            };
            m_MainMenuButton = new MainMenuButton(m_Properties.MainMenuButton);
            // FormButton.OnClick is static and shared by every form, so Dispose must remove this
            // handler; otherwise the event keeps the form reachable and still calls it after the
            // form is gone.
            FormButton.OnClick += OnFormButtonClick;

            FormBorderStyle = FormBorderStyle.None;
            DoubleBuffered = true;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            LayoutButtons();
        }

        [Category("Appearance"), Description("Appearance and Style")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FluentFormConfig Properties => m_Properties;

        /// <summary>
        /// The area for child controls: below the title bar and inside DisplayPadding.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Padding padding = m_Properties.DisplayPadding;
                int titleBarHeight = m_Properties.TitleBarConfig.Height;
                // With a 600 by 200 client, an 80 px title bar and a padding of 10 on every side
                // this gives (10, 90, 580, 100). A client smaller than the title bar plus padding
                // yields a negative height.
                return new Rectangle(padding.Left, padding.Top + titleBarHeight,
                    ClientSize.Width - padding.Horizontal, ClientSize.Height - padding.Vertical - titleBarHeight);
            }
        }

        #region Scaling
        /// <summary>
        /// Scales the chrome's own sizes by m_ScaleFactor; call once, after the configs are set.
        /// </summary>
        protected void ScaleFluentFormComponents()
        {
            // At 96 DPI there is nothing to scale. Any other factor rescales the values in place,
            // so a second call scales them again.
            if (m_ScaleFactor == 1f)
                return;

            m_Properties.TitleBarConfig.Height = (ushort)ScaleHelper.Scale(m_Properties.TitleBarConfig.Height, m_ScaleFactor);
            m_Properties.ColorBarConfig.Height = (ushort)ScaleHelper.Scale(m_Properties.ColorBarConfig.Height, m_ScaleFactor);
            m_Properties.ColorBarConfig.Padding = ScalePadding(m_Properties.ColorBarConfig.Padding);
            m_Properties.ImageConfig.Padding = ScalePadding(m_Properties.ImageConfig.Padding);
            m_Properties.MMCButtons.Padding = ScalePadding(m_Properties.MMCButtons.Padding);
            m_Properties.MainMenuButtonPadding = ScalePadding(m_Properties.MainMenuButtonPadding);
            m_Properties.DisplayPadding = ScalePadding(m_Properties.DisplayPadding);

            foreach (FluentTextConfig text in new[] { m_Properties.TitleTextConfig, m_Properties.SubTitleTextConfig, m_Properties.FooterTextConfig })
            {
                text.Padding = ScalePadding(text.Padding);
                text.FontSize *= m_ScaleFactor;
            }

            foreach (FormButton button in m_TitleButtons)
                button.ScaleButton(m_ScaleFactor);
            m_MainMenuButton.ScaleButton(m_ScaleFactor);

            // Button sizes and paddings have changed, so positions are recomputed.
            LayoutButtons();
            Invalidate();
        }

        /// <summary>
        /// Scales Size, MinimumSize and MaximumSize by m_ScaleFactor.
        /// </summary>
        protected void ScaleWindowSize()
        {
            if (m_ScaleFactor == 1f)
                return;

            // Kept so they can be scaled and restored after the size is set.
            Size minimumSize = MinimumSize;
            Size maximumSize = MaximumSize;
            // The limits are lifted first, so the new size is not clamped by the old ones.
            MinimumSize = Size.Empty;
            MaximumSize = Size.Empty;
            Size = ScaleHelper.Scale(Size, m_ScaleFactor);
            MinimumSize = ScaleHelper.Scale(minimumSize, m_ScaleFactor);
            MaximumSize = ScaleHelper.Scale(maximumSize, m_ScaleFactor);
        }

        private Padding ScalePadding(Padding padding)
        {
            return new Padding(
                ScaleHelper.Scale(padding.Left, m_ScaleFactor), ScaleHelper.Scale(padding.Top, m_ScaleFactor),
                ScaleHelper.Scale(padding.Right, m_ScaleFactor), ScaleHelper.Scale(padding.Bottom, m_ScaleFactor));
        }
        #endregion

        #region Layout
        /// <summary>
        /// Places the caption buttons right to left from the right edge less MMCButtons.Padding.Right,
        /// at MMCButtons.Padding.Top, then the main menu button at the bottom of the title bar.
        /// </summary>
        private void LayoutButtons()
        {
            // OnResize can call this before the constructor has created the buttons.
            if (m_TitleButtons == null)
                return;

            Padding padding = m_Properties.MMCButtons.Padding;
            // Each button subtracts its width before it is placed, so the first one is rightmost.
            // With a 500 px client, a right padding of 30 and 46 px buttons, close starts at 424,
            // maximize at 378 and minimize at 332. Hidden buttons keep their slot.
            int left = ClientSize.Width - padding.Right;
            int totalWidth = 0;
            int maxHeight = 0;
            foreach (FormButton button in m_TitleButtons)
            {
                totalWidth += button.Width;
                maxHeight = Math.Max(maxHeight, button.Height);
                left -= button.Width;
                button.Location = new Rectangle(left, padding.Top, button.Width, button.Height);
            }
            // Spans from the leftmost button across all widths, with the tallest height. Drags and
            // double-clicks inside it are ignored even where a button is hidden.
            m_TitleButtonsBounds = new Rectangle(left, padding.Top, totalWidth, maxHeight);

            Padding menuPadding = m_Properties.MainMenuButtonPadding;
            // Alignments other than Left and Right leave the button at x 0.
            int menuLeft = 0;
            if (m_Properties.MainMenuButtonHorizontalAlignment == HorizontalAlignment.Left)
                menuLeft = menuPadding.Left;
            else if (m_Properties.MainMenuButtonHorizontalAlignment == HorizontalAlignment.Right)
                menuLeft = ClientSize.Width - m_MainMenuButton.Width - menuPadding.Right;
            // Anchored to the bottom of the title bar: an 80 px title bar, a 32 px button and a
            // bottom padding of 5 put its top at 43.
            m_MainMenuButton.Location = new Rectangle(menuLeft,
                m_Properties.TitleBarConfig.Height - m_MainMenuButton.Height - menuPadding.Bottom,
                m_MainMenuButton.Width, m_MainMenuButton.Height);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The caption buttons are placed from the right edge, so every size change moves them.
            LayoutButtons();
            Invalidate();
        }

        /// <summary>
        /// Copies Visible and Enabled from each button's config.
        /// </summary>
        private void SyncButtons()
        {
            // Called before hit tests and painting, so a change to a config's Visible or Enabled
            // takes effect without any notice to the form.
            for (int i = 0; i < m_TitleButtons.Length; i++)
            {
                m_TitleButtons[i].Visible = m_TitleButtonConfigs[i].Visible;
                m_TitleButtons[i].Enabled = m_TitleButtonConfigs[i].Enabled;
            }
            m_MainMenuButton.Visible = m_Properties.MainMenuButton.Visible;
            m_MainMenuButton.Enabled = m_Properties.MainMenuButton.Enabled;
        }

        /// <summary>
        /// The visible, enabled button under the point, or null.
        /// </summary>
        private FormButton ButtonAt(Point location)
        {
            SyncButtons();
            // A quick reject for the caption buttons. The main menu button is tested either way,
            // after them.
            if (m_TitleButtonsBounds.Contains(location))
            {
                foreach (FormButton button in m_TitleButtons)
                    if (button.Visible && button.Enabled && button.Location.Contains(location))
                        return button;
            }
            if (m_MainMenuButton.Visible && m_MainMenuButton.Enabled && m_MainMenuButton.Location.Contains(location))
                return m_MainMenuButton;
            return null;
        }
        #endregion

        #region Paint
        protected override void OnPaint(PaintEventArgs e)
        {
            SyncButtons();
            Graphics graphics = e.Graphics;

            // Paint order matters: buttons go over the texts and image, then the borders and
            // colour bar go last, over everything else.
            using (SolidBrush brush = new SolidBrush(BackColor))
                graphics.FillRectangle(brush, ClientRectangle);
            DrawImage(graphics);
            DrawText(graphics, m_Properties.TitleTextConfig);
            DrawText(graphics, m_Properties.SubTitleTextConfig);
            DrawText(graphics, m_Properties.FooterTextConfig);
            if (m_MainMenuButton.Visible)
                m_MainMenuButton.Draw(graphics, WindowState);
            // Disabled buttons are still drawn; only hidden ones are skipped.
            foreach (FormButton button in m_TitleButtons)
                if (button.Visible)
                    button.Draw(graphics, WindowState);
            DrawBorders(graphics);
            DrawColorBar(graphics);

            base.OnPaint(e);
        }

        /// <summary>
        /// A square whose side is the title bar height less the colour bar height and the image
        /// padding's top and bottom, below the colour bar.
        /// </summary>
        private void DrawImage(Graphics graphics)
        {
            FluentImageConfig config = m_Properties.ImageConfig;
            if (!config.Visible || config.Image == null)
                return;

            Padding padding = config.Padding;
            // An 80 px title bar, a 4 px colour bar and a padding of 8 above and below give a 60
            // px square.
            int size = m_Properties.TitleBarConfig.Height - m_Properties.ColorBarConfig.Height - padding.Top - padding.Bottom;
            graphics.DrawImage(config.Image, new Rectangle(padding.Left, m_Properties.ColorBarConfig.Height + padding.Top, size, size));
        }

        /// <summary>
        /// Draws the text at its padding's left and top; a multicolour config with runs draws its
        /// runs side by side instead.
        /// </summary>
        private void DrawText(Graphics graphics, FluentTextConfig config)
        {
            if (config == null || !config.Visible)
                return;

            Point location = new Point(config.Padding.Left, config.Padding.Top);
            // A multicolour config whose IsMulticolor is false falls through and draws its plain
            // Text.
            if (config is FluentTextMulticolorConfig multicolor && multicolor.IsMulticolor)
            {
                foreach (FluentTextMulticolorConfig.ColoredText run in multicolor.ColoredTexts)
                {
                    TextRenderer.DrawText(graphics, run.Text, run.Font, location, run.Color, config.TextFormatFlags);
                    // Measured without the edge padding, so the runs join without gaps.
                    location.X += TextRenderer.MeasureText(graphics, run.Text, run.Font, Size.Empty, config.TextFormatFlags | TextFormatFlags.NoPadding).Width;
                }
                // The runs replace the plain Text; it is not drawn as well.
                return;
            }

            if (String.IsNullOrEmpty(config.Text))
                return;
            TextRenderer.DrawText(graphics, config.Text, config.Font, location, config.Color, config.TextFormatFlags);
        }

        private void DrawBorders(Graphics graphics)
        {
            AnchorStyles borders = m_Properties.Borders;
            if (borders == AnchorStyles.None)
                return;

            // The pen comes from the config and is not disposed here.
            Pen pen = m_Properties.BorderDrawingColor.Pen;
            // One less than the size, because a line at Width or Height would fall outside the
            // client area. DrawRectangle covers its width plus one pixel.
            int right = ClientSize.Width - 1;
            int bottom = ClientSize.Height - 1;
            if (borders == (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right))
            {
                graphics.DrawRectangle(pen, 0, 0, right, bottom);
                return;
            }
            if ((borders & AnchorStyles.Top) != 0)
                graphics.DrawLine(pen, 0, 0, right, 0);
            if ((borders & AnchorStyles.Bottom) != 0)
                graphics.DrawLine(pen, 0, bottom, right, bottom);
            if ((borders & AnchorStyles.Left) != 0)
                graphics.DrawLine(pen, 0, 0, 0, bottom);
            if ((borders & AnchorStyles.Right) != 0)
                graphics.DrawLine(pen, right, 0, right, bottom);
        }

        private void DrawColorBar(Graphics graphics)
        {
            FluentColorBarConfig config = m_Properties.ColorBarConfig;
            if (!config.Visible)
                return;

            Padding padding = config.Padding;
            graphics.FillRectangle(config.DrawingColor.Brush, padding.Left, padding.Top,
                ClientSize.Width - padding.Left - padding.Right, config.Height);
        }
        #endregion

        #region Mouse
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button presses buttons or starts a drag; other buttons go straight to
            // base.
            if (e.Button == MouseButtons.Left)
            {
                FormButton button = ButtonAt(e.Location);
                if (button != null)
                {
                    // An earlier press whose release never came is cleared first, so only one
                    // button is ever shown pressed.
                    if (m_PressedButton != null)
                        m_PressedButton.Pressed = false;
                    // Pressed, not hovered, so the pressed colour shows.
                    button.Hover = false;
                    button.Pressed = true;
                    m_PressedButton = button;
                    Invalidate();
                    // A press on a button does not raise MouseDown.
                    return;
                }
                // Only the title bar outside the caption buttons starts a drag. A press on the
                // main menu button has already returned.
                if (e.Y < m_Properties.TitleBarConfig.Height && !m_TitleButtonsBounds.Contains(e.Location))
                {
                    m_Dragging = true;
                    m_DragStart = e.Location;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // While dragging, hover is not tracked and MouseMove is not raised.
            if (m_Dragging)
            {
                // m_DragStart stays fixed in client coordinates: after each move the cursor is
                // back over that point, so every move adds only the new offset. A press at (100,
                // 40) and a move to (130, 60) shift the window by (30, 20).
                Location = new Point(Location.X + e.X - m_DragStart.X, Location.Y + e.Y - m_DragStart.Y);
                return;
            }

            FormButton button = ButtonAt(e.Location);
            // Repaints only when the hovered button changes, not on every move.
            if (button != m_HoveredButton)
            {
                if (m_HoveredButton != null)
                    m_HoveredButton.Hover = false;
                // A pressed button is not marked hovered, so it keeps its pressed colour when the
                // cursor comes back over it.
                if (button != null && !button.Pressed)
                    button.Hover = true;
                m_HoveredButton = button;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        /// <summary>
        /// A release on the button that was pressed clicks it; a release elsewhere only clears the
        /// press.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Any release ends a drag, whichever mouse button it was.
            m_Dragging = false;
            FormButton pressed = m_PressedButton;
            if (pressed != null)
            {
                pressed.Pressed = false;
                m_PressedButton = null;
                Invalidate();
                // ButtonAt syncs again, so a button hidden or disabled during the press gets no
                // click.
                if (e.Button == MouseButtons.Left && ButtonAt(e.Location) == pressed)
                {
                    pressed.LaunchOnClick();
                    // A click does not raise MouseUp.
                    return;
                }
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Only hover is cleared; a press stays until the mouse is released.
            if (m_HoveredButton != null)
            {
                m_HoveredButton.Hover = false;
                m_HoveredButton = null;
                Invalidate();
            }
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// A double-click on the title bar away from the buttons toggles maximized.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            // The main menu button also lies in the title bar, hence the ButtonAt test.
            if (e.Button == MouseButtons.Left && e.Y <= m_Properties.TitleBarConfig.Height
                && !m_TitleButtonsBounds.Contains(e.Location) && ButtonAt(e.Location) == null)
            {
                ToggleMaximized();
                return;
            }
            base.OnMouseDoubleClick(e);
        }

        private void ToggleMaximized()
        {
            // Any state other than Maximized, Minimized included, goes to Maximized.
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        /// <summary>
        /// FormButton.OnClick is shared by every form, so a form acts only on its own buttons.
        /// </summary>
        private void OnFormButtonClick(FormButton button)
        {
            if (button != m_MainMenuButton && Array.IndexOf(m_TitleButtons, button) < 0)
                return;

            // Other button types do nothing.
            switch (button.Type)
            {
                case FormButtonType.Close:
                    Close();
                    break;
                case FormButtonType.Maximize:
                    ToggleMaximized();
                    break;
                case FormButtonType.Minimize:
                    WindowState = FormWindowState.Minimized;
                    break;
                case FormButtonType.MainMenu:
                    // With no handler set, the main menu click does nothing.
                    MainMenuClick?.Invoke();
                    break;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Removing a handler that is not attached does nothing, so a repeated Dispose leaves
            // the event unchanged.
            FormButton.OnClick -= OnFormButtonClick;
            base.Dispose(disposing);
        }
    }
}
