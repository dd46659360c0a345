/*
 * Values rise with the suffix, so comparing members numerically orders them by version; for
 * example 0x14000 is greater than 0x13000.
 */
namespace SX_PDF_LIB_NET
{
	public enum PDF_VERSION_GEN
	{
				PDF_VERSION_GEN_13 = unchecked(0x13000),
				PDF_VERSION_GEN_14 = unchecked(0x14000),
				PDF_VERSION_GEN_15 = unchecked(0x15000),
				PDF_VERSION_GEN_16 = unchecked(0x16000),
				PDF_VERSION_GEN_17 = unchecked(0x17000)
	}
}
