/*
 * Callback that receives text pieces one at a time with an info value; its bool result crosses COM
 * as one byte.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface IPlainText
	{
		[return: MarshalAs(UnmanagedType.U1)]
		bool				NextSubString					(string sText, PDF_PLAIN_TEXT_INFO eInfo);
	}
}
