/*
 * Encryption algorithm choice: RC4 is 1 and AES is 2, and no member is 0.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
    [ComVisible(true)]
    public enum PDF_ENCRYPTION_ALGORITHM
	{ 
				PDF_ENCRYPTION_ALGORITHM_RC4 = unchecked(1),
				PDF_ENCRYPTION_ALGORITHM_AES = unchecked(2)
	}
}
