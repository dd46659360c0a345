/*
 * Declares a COM-visible printing surface: StartDoc and EndDoc bracket a document, StartPage and
 * EndPage bracket each page, and three properties configure link detection.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface IPDFPrinter
	{
		void				StartDoc						();		
		Graphics            StartPage						(Graphics pgrRef);
        IntPtr				StartPage						(IntPtr hdcRef);
        IntPtr				StartPage						(double dWidth, double dHeight);
        [System.Runtime.InteropServices.ComVisible(true)]
		void				EndPage							(IProgress pProg);
		void				EndDoc							();
		/// <summary>
		/// MarshalAs U1 makes this bool cross COM as a single byte in both directions.
		/// </summary>
		bool				DetectLinks						{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		string				LinksPrefix						{ get; set; }
		PDF_LinkDesign		LinksDesign						{ get; set; }
	}
}
