namespace SX_PDF_LIB_NET
{
	public enum PDF_ANNOTATION_TYPE
	{
				PDF_ANNOTATION_OVERLAY = unchecked(unchecked((int)0x80000000)),
				PDF_ANNOTATION_SELECTION = unchecked(unchecked((int)0x40000000)),
				PDF_ANNOTATION_UNKNOWN = unchecked(unchecked((int)0x10000000)),
				PDF_ANNOTATION_NONE = unchecked(unchecked((int)0x00000000)),
				PDF_ANNOTATION_REDACT = unchecked(unchecked((int)0x02000000)),
				PDF_ANNOTATION_TRAPNET = unchecked(unchecked((int)0x01000000)),
				PDF_ANNOTATION_PRINTERMARK = unchecked(unchecked((int)0x00800000)),
				PDF_ANNOTATION_SCREEN = unchecked(unchecked((int)0x00400000)),
				PDF_ANNOTATION_POPUP = unchecked(unchecked((int)0x00200000)),
				PDF_ANNOTATION_INK = unchecked(unchecked((int)0x00100000)),
				PDF_ANNOTATION_CARET = unchecked(unchecked((int)0x00080000)),
				PDF_ANNOTATION_STRIKEOUT = unchecked(unchecked((int)0x00040000)),
				PDF_ANNOTATION_SQUIGGLY = unchecked(unchecked((int)0x00020000)),
				PDF_ANNOTATION_UNDERLINE = unchecked(unchecked((int)0x00010000)),
				PDF_ANNOTATION_HIGHLIGHT = unchecked(unchecked((int)0x00008000)),
				PDF_ANNOTATION_POLYLINE = unchecked(unchecked((int)0x00004000)),
				PDF_ANNOTATION_POLYGON = unchecked(unchecked((int)0x00002000)),
				PDF_ANNOTATION_CIRCLE = unchecked(unchecked((int)0x00001000)),
				PDF_ANNOTATION_SQUARE = unchecked(unchecked((int)0x00000800)),
				PDF_ANNOTATION_LINE = unchecked(unchecked((int)0x00000400)),
				PDF_ANNOTATION_FREETEXT = unchecked(unchecked((int)0x00000200)),
				PDF_ANNOTATION_3D = unchecked(unchecked((int)0x00000100)),
				PDF_ANNOTATION_MOVIE = unchecked(unchecked((int)0x00000080)),
				PDF_ANNOTATION_SOUND = unchecked(unchecked((int)0x00000040)),
				PDF_ANNOTATION_ATTACHMENT = unchecked(unchecked((int)0x00000020)),
				PDF_ANNOTATION_WATERMARK = unchecked(unchecked((int)0x00000010)),
				PDF_ANNOTATION_CONTROL = unchecked(unchecked((int)0x00000008)),
				PDF_ANNOTATION_STAMP = unchecked(unchecked((int)0x00000004)),
				PDF_ANNOTATION_COMMENT = unchecked(unchecked((int)0x00000002)),
				PDF_ANNOTATION_LINK = unchecked(unchecked((int)0x00000001))
	}
}
