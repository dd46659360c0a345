/*
 * COM-visible point held as two doubles, X and Y.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public struct PDF_Pos
	{
		public double				X;
		public double				Y;
	}
}
