/*
 * Options enum with a single member, the default, equal to 0.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
    [ComVisible(true)]
    public enum PDF_A_OPTIONS
	{ 
				PDF_A_OPTIONS_DEFAULT = unchecked(0)
	}
}
