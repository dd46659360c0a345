using System;
using System.Windows.Forms;

namespace jalvovik
{
	partial class Upgrader
	{
		/// <summary>
		/// Starts the upgrader from the product's installation folder, which holds Data\.
		/// </summary>
		[STAThread]
		static void Main()
		{
			StartupPath = Application.StartupPath;
			Localizer.Load(StartupPath + "\\Data\\Strings.xml");
			Application.Run(new MainWnd());
		}

		/// <summary>
		/// XORs every byte of data with key, in place: the stored form of the user's interface file.
		/// </summary>
		static void Xor(byte[] data, byte key)
		{
			for (int i = 0; i < data.Length; i++)
				data[i] ^= key;
		}
	}
}
