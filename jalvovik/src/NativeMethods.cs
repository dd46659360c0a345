using System.Drawing;
using System.Drawing.Drawing2D;

namespace jalvovik
{
	/// <summary>
	/// Managed versions of the GDI helpers the skinned controls use.
	/// </summary>
	internal static class NativeMethods
	{
		/// <summary>
		/// The region of rect with its corners rounded by an ellipse nWidthEllipse wide and
		/// nHeightEllipse high, as gdi32's CreateRoundRectRgn gives it.
		/// </summary>
		public static Region CreateRoundRectRgn(Rectangle rect, int nWidthEllipse, int nHeightEllipse)
		{
			using (GraphicsPath path = new GraphicsPath())
			{
				path.AddArc(rect.Left, rect.Top, nWidthEllipse, nHeightEllipse, 180, 90);
				path.AddArc(rect.Right - nWidthEllipse, rect.Top, nWidthEllipse, nHeightEllipse, 270, 90);
				path.AddArc(rect.Right - nWidthEllipse, rect.Bottom - nHeightEllipse, nWidthEllipse, nHeightEllipse, 0, 90);
				path.AddArc(rect.Left, rect.Bottom - nHeightEllipse, nWidthEllipse, nHeightEllipse, 90, 90);
				path.CloseFigure();
				return new Region(path);
			}
		}
	}
}
