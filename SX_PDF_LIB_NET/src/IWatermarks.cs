/*
 * Collection of watermarks; Add takes no arguments and returns a ulong, with indexed lookup,
 * search and removal.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface IWatermarks
	{
		ulong				Count							{ get; }

		ulong				Add								();

		IWatermark			GetItem							(ulong iIndex);
		ulong				IndexOf							(IWatermark pWatermark);
		void				Remove							(ulong iIndex);
	}
}
