/*
 * COM-visible pair of enum values: a border style and a highlight mode.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public struct PDF_LinkDesign
	{
		public PDF_BORDER_STYLE	BorderStyle;
		public PDF_HIGHLIGHT_MODE	HighlightMode;
	}
}
