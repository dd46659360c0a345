/*
 * Tests the skinned progress bar and label by painting them into bitmaps. A static constructor
 * loads a Localizer from a temporary strings file before any test runs. Draw paints a control onto
 * a white bitmap, and the pixel helpers count blue fill or find the bounds of dark ink. The colour
 * and font tests expect exactly the TextStyle and ProgressBar entries written into that file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using jalvovik;
using Xunit;

namespace Upgrader.Tests
{
	// The skinned controls drawn into bitmaps, with a Localizer loaded from a strings file of the test's own.
	public class ControlsTests
	{
		static ControlsTests()
		{
			// The GUID makes the name unique, so runs that happen at the same time don't clash.
			// The file can be deleted straight after Load, because the document is read fully into
			// memory.
			string strings = Path.Combine(Path.GetTempPath(), "jalvovik-strings-" + Guid.NewGuid() + ".xml");
			File.WriteAllText(strings, "<Strings>" +
				"<TextStyle TextColor='#102030' Font='DejaVu Sans, 12pt, style=Bold' />" +
				"<ProgressBar Color='#2040C0' StartColor='#405060' EndColor='#708090' /></Strings>");
			Localizer.Load(strings);
			File.Delete(strings);
		}

		static Bitmap Draw(IControlDrawable control, Size size)
		{
			Bitmap bitmap = new Bitmap(size.Width, size.Height);
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				// The white background means that any pixel the control leaves unpainted counts as
				// neither blue fill nor ink.
				g.Clear(Color.White);
				control.DrawControl(g);
			}
			return bitmap;
		}

		static int BluePixelsInMiddleRow(Bitmap bitmap)
		{
			int count = 0;
			for (int x = 0; x < bitmap.Width; x++)
			{
				Color c = bitmap.GetPixel(x, bitmap.Height / 2);
				// A pixel counts as blue when its blue channel exceeds red by more than 40. White
				// (255,255,255) scores 0 and pure blue scores 255, so only the fill is counted.
				if (c.B - c.R > 40)
					count++;
			}
			return count;
		}

		[Fact]
		public void ProgressBarMaximumOfZeroOrLessBecomes100()
		{
			SkinProgressBar bar = new SkinProgressBar();
			bar.Maximum = 40;
			// Setting 40 first shows that a non-positive Maximum falls back to 100, not to the
			// previous value.
			bar.Maximum = 0;
			Assert.Equal(100, bar.Maximum);
			bar.Maximum = -5;
			Assert.Equal(100, bar.Maximum);
		}

		[Fact]
		public void ProgressBarValueChangedFiresOnlyOnRealChange()
		{
			SkinProgressBar bar = new SkinProgressBar();
			int fired = 0;
			bar.ValueChanged += delegate { fired++; };
			bar.Value = 30;
			// The second assignment has the same value, so it must not raise ValueChanged again.
			bar.Value = 30;
			Assert.Equal(1, fired);
		}

		[Fact]
		public void ProgressBarFillGrowsWithValue()
		{
			SkinProgressBar bar = new SkinProgressBar();
			bar.Size = new Size(200, 20);
			bar.BackColor = Color.White;
			bar.ForeColor = Color.Blue;

			bar.Value = 0;
			int empty = BluePixelsInMiddleRow(Draw(bar, bar.Size));
			bar.Value = 20;
			int low = BluePixelsInMiddleRow(Draw(bar, bar.Size));
			bar.Value = 80;
			int high = BluePixelsInMiddleRow(Draw(bar, bar.Size));

			Assert.Equal(0, empty);
			// On a 200-pixel bar, a fill proportional to Value out of 100 would cover 40 pixels at
			// 20 and 160 at 80. The ranges leave room around those figures for borders and
			// rounding.
			Assert.InRange(low, 20, 60);
			Assert.InRange(high, 130, 196);
		}

		[Fact]
		public void ProgressBarEndInitTakesLocalizerColours()
		{
			SkinProgressBar bar = new SkinProgressBar();
			bar.BeginInit();
			bar.EndInit();
			// The expected values are the ProgressBar entry's Color, StartColor and EndColor.
			// ToArgb compares only the channel values.
			Assert.Equal(Color.FromArgb(0x20, 0x40, 0xC0).ToArgb(), bar.ForeColor.ToArgb());
			Assert.Equal(Color.FromArgb(0x40, 0x50, 0x60).ToArgb(), bar.StartColor.ToArgb());
			Assert.Equal(Color.FromArgb(0x70, 0x80, 0x90).ToArgb(), bar.EndColor.ToArgb());
		}

		[Fact]
		public void LabelEndInitTakesTextStyleColourAndFont()
		{
			SkinLabel label = new SkinLabel();
			label.BeginInit();
			label.EndInit();
			Assert.Equal(Color.FromArgb(0x10, 0x20, 0x30).ToArgb(), label.ForeColor.ToArgb());
			// Expects 12 points and bold, taken from the TextStyle entry's font string.
			Assert.Equal(12f, label.Font.Size);
			Assert.True(label.Font.Bold);
		}

		[Fact]
		public void LabelDrawsTextWhereTextAlignPlacesIt()
		{
			SkinLabel label = new SkinLabel();
			label.Size = new Size(200, 60);
			label.Text = "MM";
			label.ForeColor = Color.Black;

			label.TextAlign = ContentAlignment.TopLeft;
			Rectangle topLeft = InkBounds(Draw(label, label.Size));
			label.TextAlign = ContentAlignment.BottomRight;
			Rectangle bottomRight = InkBounds(Draw(label, label.Size));

			// On a 200 by 60 label the halves split at x 100 and y 30. Top-left text must stay in
			// the upper-left quarter, and bottom-right text in the lower-right quarter.
			Assert.True(topLeft.Right < 100 && topLeft.Bottom < 30, "top left: " + topLeft);
			Assert.True(bottomRight.Left > 100 && bottomRight.Top > 30, "bottom right: " + bottomRight);
		}

		static Rectangle InkBounds(Bitmap bitmap)
		{
			// The bounds start inverted, so a bitmap with no dark pixel yields a rectangle with
			// negative width and height.
			int left = bitmap.Width, top = bitmap.Height, right = -1, bottom = -1;
			for (int y = 0; y < bitmap.Height; y++)
				for (int x = 0; x < bitmap.Width; x++)
					if (bitmap.GetPixel(x, y).R < 128)
					{
						left = Math.Min(left, x);
						top = Math.Min(top, y);
						right = Math.Max(right, x);
						bottom = Math.Max(bottom, y);
					}
			return Rectangle.FromLTRB(left, top, right, bottom);
		}

		[Fact]
		public void TransparentProgressBarShowsItsParentsBackground()
		{
			Panel parent = new Panel();
			parent.BackColor = Color.Red;
			parent.Size = new Size(300, 100);
			SkinProgressBar bar = new SkinProgressBar();
			bar.Location = new Point(50, 30);
			bar.Size = new Size(200, 20);
			bar.BackColor = Color.Transparent;
			parent.Controls.Add(bar);

			// Only the bar is drawn, yet the parent's red must show through where the bar is
			// transparent. Point (100, 10) is the centre of the 200 by 20 bar.
			Bitmap bitmap = Draw(bar, bar.Size);

			Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(100, 10).ToArgb());
		}
	}
}
