/*
 * Manages a document's page list, addressed by ulong index. Pages come in from EMF handles through
 * Add or Insert, with an IProgress for status, or from another page through Copy. Pages can be
 * moved, removed, measured and rendered onto a Graphics or a device context. Labels and thumbnails
 * are set over page ranges and read back per page.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface IPages
	{
        /// <summary>
        /// Add returns a ulong, while Insert, which places the page before iBeforePage, returns
        /// nothing.
        /// </summary>
        ulong Add(IntPtr hEMF, IProgress pProg);
        [System.Runtime.InteropServices.ComVisible(true)]
		void				Draw							(ulong iPageIndex, Graphics pgrDraw, ref PDF_Pos sPos, double dZoom,
																PDF_ROTATION_ANGLE eRotation,
																PDF_ANNOTATION_TYPE eType);
        void Draw(ulong iPageIndex, IntPtr hdcDraw, ref PDF_Pos sPos, double dZoom,
                                                        PDF_ROTATION_ANGLE eRotation,
                                                        PDF_ANNOTATION_TYPE eType);

        PDF_ROTATION_ANGLE	GetOrientation                  (ulong iIndex);

        /// <summary>
        /// Besides the label, this hands back through iFromPage a page index that pairs with the
        /// iFromPage start that SetLabelInfo takes; GetThumbInfo follows the same pattern.
        /// </summary>
        PDF_PageLabel		GetLabelInfo					(ulong iIndex, out ulong iFromPage);
		void				SetLabelInfo					(ulong iFromPage, ulong iToPage, ref PDF_PageLabel Info);
        PDF_PageThumb		GetThumbInfo					(ulong iIndex, out ulong iFromPage);
		void				SetThumbInfo					(ulong iFromPage, ulong iToPage, ref PDF_PageThumb Info);

        IPage				GetItem							(ulong iIndex);
		PDF_Size			GetSize							(ulong iIndex);
		ulong				IndexOf							(IPage pPage);
        void				Insert							(ulong iBeforePage, IntPtr hEMF, IProgress pProg);
		void				Copy							(ulong iBeforePage, IPage pSourcePage, PDF_ANNOTATION_TYPE eOptions,
																IProgress pProg);
        ulong				Move							(ulong iMovePage, ulong iBeforePage);
        void				Remove                          (ulong iIndex);
		void				PrepareCopy						();

        string				GetLabel						(ulong iIndex);
        /// <summary>
        /// bUpdate is marshaled as a single byte.
        /// </summary>
        Bitmap				GetThumb						(ulong iIndex, [MarshalAs(UnmanagedType.U1)] bool bUpdate);

		ulong				Count							{ get; }
		/// <summary>
		/// These three Draw-related switches each cross COM as one byte via MarshalAs U1.
		/// </summary>
		bool				ForceTextOnDraw					{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		bool				ForceRasterOnDraw				{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		bool				MetaCompatibleOnDraw			{ [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
	}
}
