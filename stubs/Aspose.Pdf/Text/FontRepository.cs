// Stand-in for Aspose.Pdf.Text.FontRepository / Font / FontStyles (part of the paid Aspose.Pdf, not
// served here). Fonts are drawn with the PDF standard Helvetica (Arial's metric twin) through iTextSharp.
using System;
using iTextSharp.text.pdf;

namespace Aspose.Pdf.Text
{
    [Flags]
    public enum FontStyles
    {
        Regular = 0,
        Bold = 1,
    }

    public class Font
    {
        internal Font(string name)
        {
            FontName = name;
        }

        public string FontName { get; }

        /// <summary>The standard PDF font drawn for this font in the given style.</summary>
        internal BaseFont GetBaseFont(FontStyles style)
        {
            string name = (style & FontStyles.Bold) != 0 ? BaseFont.HELVETICA_BOLD : BaseFont.HELVETICA;
            return BaseFont.CreateFont(name, BaseFont.WINANSI, BaseFont.NOT_EMBEDDED);
        }
    }

    public static class FontRepository
    {
        public static Font FindFont(string fontName)
        {
            if (fontName == null)
                throw new ArgumentNullException(nameof(fontName));
            return new Font(fontName);
        }
    }
}
