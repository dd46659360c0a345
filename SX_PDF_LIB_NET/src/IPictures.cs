/*
 * Collection of pictures indexed by ulong; Add takes a Bitmap and returns a ulong, with lookup,
 * search and removal.
 */
using System.Drawing;
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface IPictures
	{
		ulong				Count							{ get; }

		ulong				Add								(Bitmap Bitmap);

		IPicture			GetItem							(ulong iIndex);
		ulong				IndexOf							(IPicture pPicture);
		void				Remove							(ulong iIndex);
	}
}
