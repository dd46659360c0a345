/*
 * Holds a document's encryption settings: an on/off switch, the algorithm, the key length, owner
 * and user passwords, and permission flags covering assembling, extracting, filling fields,
 * modifying, commenting and printing.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface ISecurityInfo
	{
		/// <summary>
		/// Every bool property here is marshaled as a single byte in both directions through
		/// MarshalAs U1.
		/// </summary>
		bool				PermAssemble_Document			{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		/// <summary>
		/// Takes PDF_ENCRYPTION_KEY, whose only members are 40 and 128.
		/// </summary>
		PDF_ENCRYPTION_KEY	EncKeyLength					{ get; set; }
		bool				Encryption						{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		bool				PermExtract_All					{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		bool				PermExtract_Accessibility		{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		bool				PermFill_Fields					{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		bool				PermModify_All					{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		bool				PermModify_Comments				{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		string				OwnerPassword					{ get; set; }
		bool				PermPrint_All					{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		bool				PermPrint_Quality				{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		string				UserPassword					{ get; set; }
		/// <summary>
		/// Takes PDF_ENCRYPTION_ALGORITHM, where RC4 is 1 and AES is 2; no member is 0, so a
		/// zero-initialized value matches neither.
		/// </summary>
		PDF_ENCRYPTION_ALGORITHM EncAlgorithm				{ get; set; }
	}
}
