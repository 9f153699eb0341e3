using System;
using System.Drawing;
namespace AcrylicWiFiDownloader
{
    /// <summary>
    /// Holds a pen and a brush that are always created with the same colour, so outline and fill
    /// match.
    /// </summary>
    internal sealed class StoreService
    {
        public readonly Pen parentKeywords;

        public readonly SolidBrush bp;

        /// <summary>
        /// The pen width m defaults to 1. The brush has no width.
        /// </summary>
        public StoreService(Color e, float m = 1f)
        {
            this.parentKeywords = new Pen(e, m);
            this.bp = new SolidBrush(e);
        }

        /// <summary>
        /// The brush's colour is treated as the current colour for the pair.
        /// </summary>
        public Color AllocateDevice
        {
            get
            {
                try
                {
                    return ContextStream.AllocateDevice(this.bp);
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
                    // Setting the same colour again returns early and leaves both pen and brush
                    // untouched.
                    if (ContextEventArgs.AllocateDevice(ContextStream.AllocateDevice(this.bp), value))
                    {
                        return;
                    }
                    // Pen and brush are updated one after the other. If the brush update throws,
                    // the pen has already changed.
                    ActivatorResolver.AllocateDevice(this.parentKeywords, value);
                    OptionsSite.AllocateDevice(this.bp, value);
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
