/*
 * Callback asked to confirm a signature for a given form control; its bool result is marshaled as
 * one byte.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface ISignature
	{
		[return: MarshalAs(UnmanagedType.U1)]
		bool				SignatureConfirmation			(IFormControl pControl);
	}
}
