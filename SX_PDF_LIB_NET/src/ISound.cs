/*
 * A sound annotation. Its audio data moves in and out through Streams, alongside its rectangle,
 * author, read-only time, file path, rate, name and icon type (PDF_SOUND_TYPE), per-event actions
 * and a drawing canvas.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface ISound
	{
		void				GetData							(Stream pData);
		void				SetData							(Stream pData);

		PDF_Rect			RectArea						{ get; set; }
        string              Author							{ get; set; }
        DateTime            Time							{ get; }
		string				FilePath						{ get; set; }
		IActions			GetActions						(PDF_EVENT_TYPE eType);
		IPDFCanvas			GetCanvas						();
		double				Rate							{ get; set; }
		string				Name							{ get; set; }
		PDF_SOUND_TYPE		IconType						{ get; set; }
	}
}
