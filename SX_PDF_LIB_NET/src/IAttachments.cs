/*
 * Empty COM-visible interface; it declares no members for implementers to supply.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface IAttachments
	{
	}
}
