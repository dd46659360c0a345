/*
 * A placed picture: its rectangle and the image item it shows.
 */
using System.Drawing;
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface IPicture
	{
		PDF_Rect			RectArea						{ get; set; }
		IImageItem			Image							{ get; }
	}
}
