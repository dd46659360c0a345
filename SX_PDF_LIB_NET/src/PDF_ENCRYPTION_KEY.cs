/*
 * Key length choice; each value equals the number in its name.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
    [ComVisible(true)]
    public enum PDF_ENCRYPTION_KEY
	{ 
				PDF_ENCRYPTION_KEY_40 = 40,
				PDF_ENCRYPTION_KEY_128 = 128
	}
}
