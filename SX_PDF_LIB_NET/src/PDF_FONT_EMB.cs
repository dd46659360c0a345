/*
 * Font embedding choice: none is 0, all is 1, original is 2.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
    [ComVisible(true)]
    public enum PDF_FONT_EMB
	{ 
				PDF_FONT_EMB_NONE = unchecked(0),
				PDF_FONT_EMB_ALL = unchecked(1),
				PDF_FONT_EMB_ORIGINAL = unchecked(2)
	}
}
