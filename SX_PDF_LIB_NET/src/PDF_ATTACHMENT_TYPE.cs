/*
 * Attachment type values: 0 is undefined, and graph, pushpin, paperclip and tag take 1 to 4.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
    [ComVisible(true)]
    public enum PDF_ATTACHMENT_TYPE
	{ 
				PDF_ATTACHMENT_TYPE_UNDEFINED = unchecked(0),
				PDF_ATTACHMENT_TYPE_GRAPH = unchecked(1),
				PDF_ATTACHMENT_TYPE_PUSHPIN = unchecked(2),
				PDF_ATTACHMENT_TYPE_PAPERCLIP = unchecked(3),
				PDF_ATTACHMENT_TYPE_TAG = unchecked(4)
	}
}
