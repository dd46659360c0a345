/*
 * Collection of sounds; Add takes no arguments and returns a ulong, with indexed lookup, search
 * and removal.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface ISounds
	{
		ulong				Count							{ get; }

		ulong				Add								();

		ISound				GetItem							(ulong iIndex);
		ulong				IndexOf							(ISound pSound);
		void				Remove							(ulong iIndex);
	}
}
