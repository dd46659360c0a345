/*
 * COM-visible page label made of a label style, a prefix string and a first number.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public struct PDF_PageLabel
	{
		public PDF_LABEL_STYLE		Style;
		public string				Prefix;
		public ulong				FirstNumber;
	}
}
