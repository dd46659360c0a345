/*
 * Page label styles numbered 0 to 5: none, decimal, uppercase and lowercase Roman, then uppercase
 * and lowercase.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
    [ComVisible(true)]
    public enum PDF_LABEL_STYLE
	{ 
				PDF_LABEL_STYLE_NONE = unchecked(0),
				PDF_LABEL_STYLE_DECIMAL = unchecked(1),
				PDF_LABEL_STYLE_UPPERCASE_ROMAN = unchecked(2),
				PDF_LABEL_STYLE_LOWERCASE_ROMAN = unchecked(3),
				PDF_LABEL_STYLE_UPPERCASE = unchecked(4),
				PDF_LABEL_STYLE_LOWERCASE = unchecked(5)
	}
}
