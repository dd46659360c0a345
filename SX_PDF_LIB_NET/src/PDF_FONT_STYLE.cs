/*
 * Font style bits: regular is 0, and bold, italic, underline and strikeout are single bits, so
 * BOLD | ITALIC gives 0x03.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
    [ComVisible(true)]
    public enum PDF_FONT_STYLE
	{ 
				PDF_FONT_STYLE_REGULAR = unchecked(0x00),
				PDF_FONT_STYLE_BOLD = unchecked(0x01),
				PDF_FONT_STYLE_ITALIC = unchecked(0x02),
				PDF_FONT_STYLE_UNDERLINE = unchecked(0x04),
				PDF_FONT_STYLE_STRIKEOUT = unchecked(0x08)
	}
}
