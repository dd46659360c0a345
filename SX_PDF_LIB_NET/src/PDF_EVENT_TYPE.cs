/*
 * Event kinds, each a single bit, so they can be combined into a mask: annotation events take
 * 0x0001 to 0x0200, page events 0x400 and 0x800, document events 0x1000 to 0x20000, and field
 * events 0x40000 to 0x200000.
 */
namespace SX_PDF_LIB_NET
{
	public enum PDF_EVENT_TYPE
	{
				PDF_EVENT_ANT_MOUSEUP = unchecked(0x0001),
				PDF_EVENT_ANT_MOUSEDOWN = unchecked(0x0002),
				PDF_EVENT_ANT_MOUSEOVER = unchecked(0x0004),
				PDF_EVENT_ANT_MOUSEOUT = unchecked(0x0008),
				PDF_EVENT_ANT_FOCUS = unchecked(0x0010),
				PDF_EVENT_ANT_LOSEFOCUS = unchecked(0x0020),
				PDF_EVENT_ANT_PAGEOPEN = unchecked(0x0040),
				PDF_EVENT_ANT_PAGECLOSE = unchecked(0x0080),
				PDF_EVENT_ANT_PAGESHOW = unchecked(0x0100),
				PDF_EVENT_ANT_PAGEHIDE = unchecked(0x0200),
				PDF_EVENT_DOC_OPEN = unchecked(0x1000),
				PDF_EVENT_DOC_CLOSE = unchecked(0x2000),
				PDF_EVENT_DOC_BEFORESAVE = unchecked(0x4000),
				PDF_EVENT_DOC_AFTERSAVE = unchecked(0x8000),
				PDF_EVENT_DOC_BEFOREPRINT = unchecked(0x10000),
				PDF_EVENT_DOC_AFTERPRINT = unchecked(0x20000),
				/// <summary>
				/// These two are declared out of numeric order; at 0x400 and 0x800 they fill the
				/// gap between the annotation and document bits, so no bit is shared.
				/// </summary>
				PDF_EVENT_PAGE_OPEN = unchecked(0x400),
				PDF_EVENT_PAGE_CLOSE = unchecked(0x800),
				PDF_EVENT_FLD_KEYSTROKE = unchecked(0x40000),
				PDF_EVENT_FLD_FORMAT = unchecked(0x80000),
				PDF_EVENT_FLD_VALIDATE = unchecked(0x100000),
				PDF_EVENT_FLD_CALCULATE = unchecked(0x200000)
	}
}
