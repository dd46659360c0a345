/*
 * Form control kinds numbered 0 to 6: push button, check box, radio button, edit, list box, combo
 * box and signature; these are ordinals, not flags.
 */
namespace SX_PDF_LIB_NET
{
	public enum PDF_CONTROL_TYPE
	{
				PDF_CONTROL_TYPE_PUSHBUTTON = unchecked((int)0x0000),
				PDF_CONTROL_TYPE_CHECKBOX = unchecked((int)0x0001),
				PDF_CONTROL_TYPE_RADIOBUTTON = unchecked((int)0x0002),
				PDF_CONTROL_TYPE_EDIT = unchecked((int)0x0003),
				PDF_CONTROL_TYPE_LISTBOX = unchecked((int)0x0004),
				PDF_CONTROL_TYPE_COMBOBOX = unchecked((int)0x0005),
				PDF_CONTROL_TYPE_SIGNATURE = unchecked((int)0x0006)
	}
}
