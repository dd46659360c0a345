/*
 * A watermark: its rectangle, an Align switch with horizontal and vertical alignment values held
 * as doubles, per-event actions, and a canvas for its content.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface IWatermark
	{
		PDF_Rect			RectArea						{ get; set; }

		bool				Align							{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		double				HAlign							{ get; set; }
		double				VAlign							{ get; set; }

		IActions			GetActions						(PDF_EVENT_TYPE eType);
		IPDFCanvas			GetCanvas						();
	}
}
