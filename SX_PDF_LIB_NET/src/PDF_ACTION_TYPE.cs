/*
 * Action kinds, each a distinct single bit from 0x0001 up to 0x20000, so values can be OR-ed into
 * a mask and tested with a bitwise AND.
 */
namespace SX_PDF_LIB_NET
{
	public enum PDF_ACTION_TYPE
	{
				/// <summary>
				/// Example: GOTO | URI gives 0x0021, and 0x0021 &amp; 0x0020 is non-zero, so URI is
				/// present in that mask.
				/// </summary>
				PDF_ACTION_GOTO = unchecked(0x0001),
				PDF_ACTION_GOTOREMOTE = unchecked(0x0002),
				PDF_ACTION_GOTOEMBEDDED = unchecked(0x0004),
				PDF_ACTION_LAUNCH = unchecked(0x0008),
				PDF_ACTION_THREAD = unchecked(0x0010),
				PDF_ACTION_URI = unchecked(0x0020),
				PDF_ACTION_SOUND = unchecked(0x0040),
				PDF_ACTION_MOVIE = unchecked(0x0080),
				PDF_ACTION_HIDE = unchecked(0x0100),
				PDF_ACTION_NAMED = unchecked(0x0200),
				PDF_ACTION_SUBMITFORM = unchecked(0x0400),
				PDF_ACTION_RESETFORM = unchecked(0x0800),
				PDF_ACTION_IMPORTDATA = unchecked(0x1000),
				PDF_ACTION_JAVASCRIPT = unchecked(0x2000),
				PDF_ACTION_SETOCGSTATE = unchecked(0x4000),
				PDF_ACTION_RENDITION = unchecked(0x8000),
				PDF_ACTION_TRANSITION = unchecked(0x10000),
				PDF_ACTION_GOTO3DVIEW = unchecked(0x20000)
	}
}
