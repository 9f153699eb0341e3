/*
 * Holds visibility flags and default colours for the minimize, maximize and close buttons, and
 * reports visibility changes through the OnNeedRedraw callback. Each visibility setter stores the
 * new value first and then raises the callback, so a handler already reads the new state; it fires
 * even when the value is unchanged.
 */
using System;
using System.Drawing;

namespace Lantedex.FluentDesign.FluentForm
{
    public class MinMaxCloseProperties
    {
        // Events
        public Action OnNeedRedraw;
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void LaunchOnNeedRedraw()
        {
            if (OnNeedRedraw != null)
            {
                OnNeedRedraw.Invoke();
            }
        }

        // Enabling
        public bool MinVisible { get { return m_MinVisible; } set { m_MinVisible = value; LaunchOnNeedRedraw(); } }
        public bool MaxVisible { get { return m_MaxVisible; } set { m_MaxVisible = value; LaunchOnNeedRedraw(); } }
        public bool CloseVisible { get { return m_CloseVisible; } set { m_CloseVisible = value; LaunchOnNeedRedraw(); } }

        // Values
        private bool m_MinVisible = true;
        private bool m_MaxVisible = true;
        private bool m_CloseVisible = true;

        // Colors
        private Color m_MinForeColor = Color.FromArgb(59, 59, 59);
        private Color m_MaxForeColor = Color.FromArgb(59, 59, 59);
        private Color m_CloseForeColor = Color.FromArgb(59, 59, 59);
        private Color m_MinBackColor = Color.FromArgb(59, 59, 59);
        private Color m_MaxBackColor = Color.FromArgb(59, 59, 59);
        private Color m_CloseBackColor = Color.FromArgb(59, 59, 59);
        private Color m_MinBackColorHover = Color.FromArgb(59, 59, 59);
        private Color m_MaxBackColorHover = Color.FromArgb(59, 59, 59);
        private Color m_CloseBackColorHover = Color.FromArgb(195, 38, 36);
        private Color m_CloseBackColorPressed = Color.FromArgb(195, 38, 36);
    }
}
