/*
 * Describes one page: its size, orientation and user unit, the collections of links, stamps,
 * comments, watermarks, controls, sounds, movies, attachments and pictures placed on it,
 * plain-text and metadata access through callbacks or Streams, per-event actions, and content
 * scaling and clipping.
 */
using System.IO;
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface IPage
	{
		/// <summary>
		/// Distance is passed by ref, so the struct is not copied for the call and the callee may
		/// also write back into it; ScaleContent and ClipContent take their structs the same way.
		/// </summary>
		void				MoveOrigin						(ref PDF_Size Distance);

		double				Height							{ get; set; }
		double				Width							{ get; set; }
		PDF_ROTATION_ANGLE	Orientation						{ get; set; }
		ILinks				Links							{ get; }
		IStamps				Stamps							{ get; }
		IComments			Comments						{ get; }
		IWatermarks			Watermarks						{ get; }
		IControls			Controls						{ get; }
		double				UserUnit						{ get; set; }
		ISounds				Sounds							{ get; }
		IMovies				Movies							{ get; }
		IAttachments		Attachments						{ get; }
		IPictures			Pictures						{ get; }

        /// <summary>
        /// Text comes out two ways: pushed piece by piece to an IPlainText callback, or returned as
        /// one string built using sDelimiter.
        /// </summary>
        void				GetPlainText					(IPlainText pParser);
        string				GetPlainText					(string sDelimiter);

        void				GetMetaData						(Stream pMetaData);
        void				SetMetaData						(Stream pMetaData);

        IActions			GetActions						(PDF_EVENT_TYPE eType);

        void                ScaleContent                    (ref PDF_Size Scale);
        void                ClipContent                     (ref PDF_Rect Clip);
	}
}
