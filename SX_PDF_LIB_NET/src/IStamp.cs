/*
 * A stamp annotation with a rectangle, a PDF_STAMP_TYPE appearance, text, author, color, name and
 * a read-only time, plus per-event actions and a canvas for drawing.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface IStamp
	{
		PDF_Rect	    RectArea						{ get; set; }
        PDF_STAMP_TYPE  AppearanceType					{ get; set; }
        string          Text							{ get; set; }
        string          Author							{ get; set; }
        PDF_Color		Color							{ get; set; }
        DateTime        Time							{ get; }
        string          Name							{ get; set; }

        IActions		GetActions						(PDF_EVENT_TYPE eType);
        IPDFCanvas      GetCanvas();
	}
}
