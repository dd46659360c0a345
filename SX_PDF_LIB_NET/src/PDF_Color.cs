/*
 * COM-visible colour value: a colour-space tag plus red, green, blue and cyan, magenta, yellow,
 * black components, all held side by side as doubles.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public struct PDF_Color
	{
		public PDF_COLOR_SPACE		ColorSpace;
		public double				Red;
		public double				Green;
		public double				Blue;
		public double				Cyan;
		public double				Magenta;
		public double				Yellow;
		public double				Black;
	}
}
