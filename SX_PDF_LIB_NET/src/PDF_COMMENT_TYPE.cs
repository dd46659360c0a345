/*
 * Comment kinds numbered 0 to 15 in sequence, with 0 undefined.
 */
namespace SX_PDF_LIB_NET
{
	public enum PDF_COMMENT_TYPE
	{
				/// <summary>
				/// These are plain ordinals, not bit flags, so OR-ing two of them does not make a
				/// meaningful combination; for example 1 | 2 gives 3, which is NOTE.
				/// </summary>
				PDF_COMMENT_TYPE_UNDEFINED = unchecked(0),
				PDF_COMMENT_TYPE_COMMENT = unchecked(1),
				PDF_COMMENT_TYPE_KEY = unchecked(2),
				PDF_COMMENT_TYPE_NOTE = unchecked(3),
				PDF_COMMENT_TYPE_HELP = unchecked(4),
				PDF_COMMENT_TYPE_NEWPARAGRAPH = unchecked(5),
				PDF_COMMENT_TYPE_PARAGRAPH = unchecked(6),
				PDF_COMMENT_TYPE_INSERT = unchecked(7),
				PDF_COMMENT_TYPE_CHECK = unchecked(8),
				PDF_COMMENT_TYPE_CIRCLE = unchecked(9),
				PDF_COMMENT_TYPE_CROSS = unchecked(10),
				PDF_COMMENT_TYPE_STAR = unchecked(11),
				PDF_COMMENT_TYPE_RIGHTARROW = unchecked(12),
				PDF_COMMENT_TYPE_UPARROW = unchecked(13),
				PDF_COMMENT_TYPE_UPLEFTARROW = unchecked(14),
				PDF_COMMENT_TYPE_RIGHTPOINTER = unchecked(15)
	}
}
