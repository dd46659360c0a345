/*
 * Settings of a text field: its value, its maximum length, and one-byte marshaled switches for
 * multiline, password, file select, spell check, scroll, comb and rich text.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface ITextInfo
	{
		string				Value							{ get; set; }
		bool				Multiline						{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		bool				Password						{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		bool				FileSelect						{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		bool				SpellCheck						{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		bool				Scroll							{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		/// <summary>
		/// MaxLen is an unsigned ulong, so it cannot hold a negative length.
		/// </summary>
		ulong				MaxLen							{ get; set; }
		bool				Comb							{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		bool				RichText						{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
	}
}
