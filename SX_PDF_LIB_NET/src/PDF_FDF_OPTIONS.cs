/*
 * Both members hold the value 0, so they compare equal to each other.
 */
namespace SX_PDF_LIB_NET
{
	public enum PDF_FDF_OPTIONS
	{
				PDF_FDF_EXPORT_ALL = unchecked((int)0x0000),
				PDF_FDF_IMPORT_DATA = unchecked((int)0x0000)
	}
}
