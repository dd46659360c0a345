/*
 * COM-visible rectangle held as four double edges: left, top, right and bottom.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public struct PDF_Rect
	{
		public double				Left;
		public double				Top;
		public double				Right;
		public double				Bottom;
	}
}
