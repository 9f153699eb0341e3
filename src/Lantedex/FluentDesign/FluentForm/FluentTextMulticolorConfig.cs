/*
 * Extends the text settings with an ordered list of text segments, each with its own text, colour
 * and font. Segments are appended with Add and removed all at once with Clear; IsMulticolor turns
 * true once the list holds any segment.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Lantedex.FluentDesign.FluentForm
{
    public class FluentTextMulticolorConfig : FluentTextConfig
    {
        public class ColoredText
        {
            public String Text { get; set; } = String.Empty;

            public Color Color { get; set; } = FluentColors.Black;

            public Font Font { get; set; } = new Font("Segoe UI Semibold", 24.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        }

        // Values
        private readonly List<ColoredText> m_ColoredTexts = new List<ColoredText>();

        /// <summary>
        /// AsReadOnly wraps the live list, so callers see later Add and Clear calls but cannot
        /// change the list themselves.
        /// </summary>
        public IReadOnlyList<ColoredText> ColoredTexts => m_ColoredTexts.AsReadOnly();

        public bool IsMulticolor
        {
            get
            {
                return m_ColoredTexts.Count > 0;
            }
        }

        public void Add(ColoredText coloredText)
        {
            if (coloredText == null)
                return;

            m_ColoredTexts.Add(coloredText);
        }

        public void Clear()
        {
            m_ColoredTexts.Clear();
        }

        public override string ToString()
        {
            return "Text Multicolor Properties";
        }
    }
}
