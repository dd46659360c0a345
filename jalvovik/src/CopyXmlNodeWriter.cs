using System.IO;
using System.Text;
using System.Xml;

namespace jalvovik
{
	/// <summary>
	/// XmlWriter that collects what is written into memory; once closed, Document gives it as a
	/// new XmlDocument sharing the name table of the source document, which stays unchanged.
	/// </summary>
	public class CopyXmlNodeWriter : XmlTextWriter
	{
		#region Member variables
		MemoryStream m_stream;
		XmlNameTable m_nameTable;
		#endregion

		#region Constructor
		public CopyXmlNodeWriter(XmlDocument source)
			: this(new MemoryStream(), source)
		{
		}

		CopyXmlNodeWriter(MemoryStream stream, XmlDocument source)
			: base(stream, Encoding.UTF8)
		{
			m_stream = stream;
			m_nameTable = source.NameTable;
		}
		#endregion

		#region Public properties
		public XmlDocument Document
		{
			get
			{
				XmlDocument document = new XmlDocument(m_nameTable);
				using (MemoryStream stream = new MemoryStream(m_stream.ToArray()))
					document.Load(stream);
				return document;
			}
		}
		#endregion
	}
}
