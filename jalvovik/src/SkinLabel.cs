/*
 * Draws a label's text in its localized color and font, and can draw the same text onto any
 * Graphics it is given. EndInit replaces the designer's ForeColor and Font with the Localizer's
 * "TextStyle" values. DrawControl maps TextAlign onto a StringFormat and draws the text. WndProc
 * sends WM_PRINT through DrawControl, so printed output matches the on-screen text.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace jalvovik
{
	public class SkinLabel : Label, ISupportInitialize, IControlDrawable
	{
		#region Member variables

		private const int WM_PRINT = 0x0317;

		#endregion

		#region Constructor

		public SkinLabel()
		{
		}

		#endregion

		#region ISupportInitialize

		// override control properties frome resource file ///////////////////////
		public void BeginInit()
		{
		}

		/// <summary>
		/// Runs after designer initialization, so these values override those set in
		/// InitializeComponent; with no Localizer instance the designer values stay.
		/// </summary>
		public void EndInit()
		{
			Localizer l = Localizer.Instance;
			if (l != null)
			{
				ForeColor = l.GetTextColor("TextStyle");
				Font = l.GetFont("TextStyle");
			}
		}

		#endregion

		#region IControlDrawable

		public void DrawControl(System.Drawing.Graphics g)
		{
			SolidBrush br = new SolidBrush(ForeColor);
			StringFormat sf = new StringFormat();
			// Each ContentAlignment value splits into a vertical part for LineAlignment and a
			// horizontal part for Alignment: Top and Left become Near, Middle and Center become
			// Center, Bottom and Right become Far.
			switch (TextAlign)
			{
				case ContentAlignment.TopLeft:
					sf.LineAlignment = StringAlignment.Near;
					sf.Alignment = StringAlignment.Near;
					break;
				case ContentAlignment.TopCenter:
					sf.LineAlignment = StringAlignment.Near;
					sf.Alignment = StringAlignment.Center;
					break;
				case ContentAlignment.TopRight:
					sf.LineAlignment = StringAlignment.Near;
					sf.Alignment = StringAlignment.Far;
					break;
				case ContentAlignment.MiddleLeft:
					sf.LineAlignment = StringAlignment.Center;
					sf.Alignment = StringAlignment.Near;
					break;
				case ContentAlignment.MiddleCenter:
					sf.LineAlignment = StringAlignment.Center;
					sf.Alignment = StringAlignment.Center;
					break;
				case ContentAlignment.MiddleRight:
					sf.LineAlignment = StringAlignment.Center;
					sf.Alignment = StringAlignment.Far;
					break;
				case ContentAlignment.BottomLeft:
					sf.LineAlignment = StringAlignment.Far;
					sf.Alignment = StringAlignment.Near;
					break;
				case ContentAlignment.BottomCenter:
					sf.LineAlignment = StringAlignment.Far;
					sf.Alignment = StringAlignment.Center;
					break;
				case ContentAlignment.BottomRight:
					sf.LineAlignment = StringAlignment.Far;
					sf.Alignment = StringAlignment.Far;
					break;
				default:
					break;
			}
			// A disabled label is drawn with the system's grayed text style instead of plain
			// ForeColor.
			if (Enabled)
				g.DrawString(Text, Font, br, DisplayRectangle, sf);
			else
				ControlPaint.DrawStringDisabled(g, Text, Font, ForeColor, DisplayRectangle, sf);
			sf.Dispose();
			br.Dispose();
		}

		#endregion

		#region Overrided methods

		// override WndProc for WM_PRINT message /////////////////////////////////
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			// Only the text is drawn into the device context passed in WParam, and base WndProc is
			// skipped for this message, so no background is painted.
			if (m.Msg == WM_PRINT)
			{
				using (Graphics g = Graphics.FromHdc(m.WParam))
				{
					DrawControl(g);
				}
			}
			else
				base.WndProc(ref m);
		}

		#endregion
	}

}
