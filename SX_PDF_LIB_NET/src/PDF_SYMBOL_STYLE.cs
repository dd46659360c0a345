/*
 * Members carry non-sequential values in the 0x25xx and 0x27xx ranges, so code must compare
 * against the named members and must not assume 0 to 5.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public enum PDF_SYMBOL_STYLE
	{
				PDF_SYMBOL_STYLE_CIRCLE = unchecked(0x25CF),
				PDF_SYMBOL_STYLE_CROSS = unchecked(0x2718),
				PDF_SYMBOL_STYLE_STAR = unchecked(0x2605),
				PDF_SYMBOL_STYLE_SQUARE = unchecked(0x25A0),
				PDF_SYMBOL_STYLE_CHECK = unchecked(0x2714),
				PDF_SYMBOL_STYLE_DIAMOND = unchecked(0x25C6)
	}
}
