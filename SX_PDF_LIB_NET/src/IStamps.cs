/*
 * Collection of stamps; Add takes no arguments and returns a ulong, with indexed lookup, search
 * and removal.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface IStamps
	{
		ulong				Count							{ get; }

		ulong				Add								();

		IStamp				GetItem							(ulong iIndex);
		ulong				IndexOf							(IStamp pStamp);
		void				Remove							(ulong iIndex);
	}
}
