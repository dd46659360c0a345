/*
 * Colour space choice; no values are given, so RGB is 0 and CMYK is 1.
 */
namespace SX_PDF_LIB_NET
{
	public enum PDF_COLOR_SPACE
	{
				PDF_COLOR_SPACE_RGB,
                PDF_COLOR_SPACE_CMYK
	}
}
