/*
 * Error categories numbered 0 to 10 in order: unknown, then authentication, misuse, denied
 * permission, memory, range, path, pointer, handle, format and password failures.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
    [ComVisible(true)]
    public enum PDFExceptionType
	{ 
				PDF_UNKNOWN = unchecked(0),
				PDF_AUTHFAILED = unchecked(1),
				PDF_INVALIDUSE = unchecked(2),
				PDF_DENIEDPERM = unchecked(3),
				PDF_OUTOFMEMORY = unchecked(4),
				PDF_OUTOFRANGE = unchecked(5),
				PDF_BADPATH = unchecked(6),
				PDF_BADPTR = unchecked(7),
				PDF_BADHANDLE = unchecked(8),
				PDF_BADFORMAT = unchecked(9),
				PDF_BADPASS = unchecked(10)
	}
}
