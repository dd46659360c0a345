/*
 * Gives custom-painted controls a see-through background by painting their parent's background and
 * content beneath them first. The constructor turns on double-buffered user painting and
 * transparent back colors. OnPaint calls PaintTransparentBackground only when BackColor is
 * Transparent.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace jalvovik
{
	public class TransparentControl : Control
	{
		public TransparentControl()
		{
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			UpdateStyles();
		}

		protected void PaintTransparentBackground(
			Graphics g,
			Rectangle clipRect)
		{
			if (Parent != null)
			{
				// Example: at Location (20,30), a clip of (0,0,50,10) becomes (20,30,50,10) in
				// parent coordinates, and the translation draws parent pixel (20,30) at this
				// control's (0,0).
				clipRect.Offset(Location);
				PaintEventArgs e = new PaintEventArgs(g, clipRect);
				GraphicsState state = g.Save();
				try
				{
					g.TranslateTransform(-Location.X, -Location.Y);
					InvokePaintBackground(Parent, e);
					InvokePaint(Parent, e);
				}
				finally
				{
					g.Restore(state);
					clipRect.Offset(-Location.X, -Location.Y);
				}
			}
			else
			{
				g.FillRectangle(SystemBrushes.Control, clipRect);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (BackColor == Color.Transparent)
			{
				PaintTransparentBackground(e.Graphics, e.ClipRectangle);
				if (BackgroundImage != null)
				{
                    if (Enabled)
                        e.Graphics.DrawImage(BackgroundImage, 0, 0, BackgroundImage.Width, BackgroundImage.Height);
                    else
                        ControlPaint.DrawImageDisabled(e.Graphics, BackgroundImage, 0, 0, Color.Transparent);
				}
			}
			base.OnPaint(e);
		}
	}
}
