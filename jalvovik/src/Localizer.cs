using System.Drawing;
using System.Xml;

namespace jalvovik
{
	/// <summary>
	/// Texts, colours and fonts of the user interface, read from the strings file in Data\.
	/// Each entry is an element named after it; its attributes hold the values.
	/// </summary>
	public class Localizer
	{
		#region Member variables
		static Localizer m_instance;
		XmlDocument m_document = new XmlDocument();
		#endregion

		#region Public properties
		/// <summary>
		/// The loaded localizer, or null until Load is called.
		/// </summary>
		public static Localizer Instance
		{
			get
			{
				return m_instance;
			}
		}
		#endregion

		#region Public methods
		public static void Load(string fileName)
		{
			Localizer localizer = new Localizer();
			localizer.m_document.Load(fileName);
			m_instance = localizer;
		}

		public string GetString(string name)
		{
			return Upgrader.FindNodeAttribValue(m_document, name, "Value");
		}

		public Color GetColor(string name)
		{
			return GetColor(name, "Color");
		}

		public Color GetColor(string name, string attribute)
		{
			return ColorTranslator.FromHtml(Upgrader.FindNodeAttribValue(m_document, name, attribute));
		}

		public Color GetTextColor(string name)
		{
			return GetColor(name, "TextColor");
		}

		public Font GetFont(string name)
		{
			return (Font)new FontConverter().ConvertFromInvariantString(
				Upgrader.FindNodeAttribValue(m_document, name, "Font"));
		}
		#endregion
	}
}
