/*
 * Describes one digital signature: the signer name, status, time and certificate status are
 * read-only, while reason, location, contact info, the certificate context handle and the signing
 * type can be set.
 */
using System;
using System.Runtime.InteropServices;

namespace SX_PDF_LIB_NET
{
	[ComVisible(true)]
	public interface ISignatureInfo
	{
		string				Name							{ get; }
		string				Reason							{ get; set; }
		string				Location						{ get; set; }
		string				ContactInfo						{ get; set; }
		PDF_SIGN_STATUS		Status							{ get; }
		DateTime			Time							{ get; }
		PDF_CERT_STATUS		CertStatus						{ get; }
        IntPtr              CertContext						{ get; set; }
		PDF_SIGN_TYPE		SignType						{ get; set; }
	}
}
