/*
 * COM-visible size held as two doubles, width and height.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public struct PDF_Size
	{
		public double				Width;
		public double				Height;
	}
}
