/*
 * Icon kinds for ISound.IconType: 0 is undefined, then speaker, mic and ear at 1 to 3.
 */
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
    [ComVisible(true)]
    public enum PDF_SOUND_TYPE
	{ 
				PDF_SOUND_TYPE_UNDEFINED = unchecked(0),
				PDF_SOUND_TYPE_SPEAKER = unchecked(1),
				PDF_SOUND_TYPE_MIC = unchecked(2),
				PDF_SOUND_TYPE_EAR = unchecked(3)
	}
}
