/*
 * Submit options with a single default member equal to 0.
 */
namespace SX_PDF_LIB_NET
{
	public enum PDF_SUBMIT_OPTIONS
	{
				PDF_SUBMIT_DEFAULT = unchecked((int)0x0000)
	}
}
