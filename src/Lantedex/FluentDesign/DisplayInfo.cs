using System;
using System.Drawing;

namespace Lantedex.FluentDesign
{
    /// <summary>
    /// Facts about the display the program runs on.
    /// </summary>
    public static class DisplayInfo
    {
        private static readonly Lazy<float> m_WindowsScaleFactor = new Lazy<float>(() =>
        {
            using (Graphics screen = Graphics.FromHwnd(IntPtr.Zero))
                return screen.DpiX / 96f;
        });

        /// <summary>
        /// The screen's DPI over the 96 DPI of a 100% scale, e.g. 1.5 at 144 DPI; read once.
        /// </summary>
        public static float WindowsScaleFactor => m_WindowsScaleFactor.Value;
    }
}
