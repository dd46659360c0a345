/*
 * Image format choices numbered 0 to 8 as plain ordinals: 0 is ORIGINAL, and the rest are raw,
 * RLE, ZIP, JPG, JP2, LZW, CCITT and JBIG2.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
    [ComVisible(true)]
    public enum PDF_IMAGE_FORMAT
	{ 
				PDF_IMAGE_FORMAT_ORIGINAL = unchecked(0),
				PDF_IMAGE_FORMAT_RAW = unchecked(1),
				PDF_IMAGE_FORMAT_RLE = unchecked(2),
				PDF_IMAGE_FORMAT_ZIP = unchecked(3),
				PDF_IMAGE_FORMAT_JPG = unchecked(4),
				PDF_IMAGE_FORMAT_JP2 = unchecked(5),
				PDF_IMAGE_FORMAT_LZW = unchecked(6),
				PDF_IMAGE_FORMAT_CCITT = unchecked(7),
				PDF_IMAGE_FORMAT_JBIG2 = unchecked(8)
	}
}
