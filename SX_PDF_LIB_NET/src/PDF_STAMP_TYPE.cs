/*
 * Appearance values for IStamp.AppearanceType, numbered 0 to 18 in sequence with 0 undefined. They
 * are ordinals rather than bits, so a stamp holds exactly one of them, and OR-ing two values
 * yields another member or none.
 */
namespace SX_PDF_LIB_NET
{
	public enum PDF_STAMP_TYPE
	{
				PDF_STAMP_TYPE_UNDEFINED = unchecked(0),
				PDF_STAMP_TYPE_APPROVED = unchecked(1),
				PDF_STAMP_TYPE_ASIS = unchecked(2),
				PDF_STAMP_TYPE_COMPLETED = unchecked(3),
				PDF_STAMP_TYPE_CONFIDENTIAL = unchecked(4),
				PDF_STAMP_TYPE_DEPARTMENTAL = unchecked(5),
				PDF_STAMP_TYPE_DRAFT = unchecked(6),
				PDF_STAMP_TYPE_EXPERIMENTAL = unchecked(7),
				PDF_STAMP_TYPE_EXPIRED = unchecked(8),
				PDF_STAMP_TYPE_FINAL = unchecked(9),
				PDF_STAMP_TYPE_FORCOMMENT = unchecked(10),
				PDF_STAMP_TYPE_FORPUBLICRELEASE = unchecked(11),
				PDF_STAMP_TYPE_INFORMATIONONLY = unchecked(12),
				PDF_STAMP_TYPE_NOTAPPROVED = unchecked(13),
				PDF_STAMP_TYPE_NOTFORPUBLICRELEASE = unchecked(14),
				PDF_STAMP_TYPE_PRELIMINARYRESULTS = unchecked(15),
				PDF_STAMP_TYPE_SOLD = unchecked(16),
				PDF_STAMP_TYPE_TOPSECRET = unchecked(17),
				PDF_STAMP_TYPE_VOID = unchecked(18)
	}
}
