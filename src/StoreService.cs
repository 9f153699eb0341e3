/*
 * Pairs a Pen and a SolidBrush of one color, and a change through Color updates both.
 */
using System;
using System.Drawing;
namespace AcrylicWiFiDownloader
{
    internal sealed class StoreService
    {
        public readonly Pen Pen;

        public readonly SolidBrush Brush;

        /// <summary>
        /// The pen width defaults to 1. The brush has no width.
        /// </summary>
        public StoreService(Color color, float penWidth = 1f)
        {
            this.Pen = new Pen(color, penWidth);
            this.Brush = new SolidBrush(color);
        }

        /// <summary>
        /// The getter reads the color back from the brush alone, so the brush color is the value
        /// compared and returned.
        /// </summary>
        public Color Color
        {
            get
            {
                try
                {
                    return ContextStream.AllocateDevice(this.Brush);
                }
                catch (Exception ex)
                {
                    ReferenceList.AllocateDevice(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // When ContextEventArgs returns true for the brush's current color and the new
                    // value, the setter leaves both objects unchanged.
                    if (ContextEventArgs.AllocateDevice(ContextStream.AllocateDevice(this.Brush), value))
                    {
                        return;
                    }
                    // The pen is updated before the brush. If the brush call throws, the pen
                    // already has the new color while the brush keeps the old one.
                    ActivatorResolver.AllocateDevice(this.Pen, value);
                    OptionsSite.AllocateDevice(this.Brush, value);
                }
                catch (Exception ex)
                {
                    ReferenceList.SelectView(ex, this, value);
                    throw;
                }
            }
        }
    }
}
