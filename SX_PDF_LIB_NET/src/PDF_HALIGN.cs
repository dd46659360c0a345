/*
 * Horizontal alignment: left is 0, center is 1, right is 2.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
    [ComVisible(true)]
    public enum PDF_HALIGN
	{ 
				PDF_HALIGN_LEFT = unchecked(0),
				PDF_HALIGN_CENTER = unchecked(1),
				PDF_HALIGN_RIGHT = unchecked(2)
	}
}
