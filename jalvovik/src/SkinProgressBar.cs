/*
 * Paints a progress bar as a rounded gradient border around a row of 10-pixel blocks whose length
 * follows Value over Maximum. The Value and Maximum setters repaint on change, and Value also
 * raises ValueChanged. EndInit pulls the colors from the Localizer. DrawControl replays OnPaint on
 * an external Graphics.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace jalvovik
{
	public class SkinProgressBar : TransparentControl, ISupportInitialize, IControlDrawable
    {
		#region Member variables
		int m_nValue;
		int m_nMax;
		Color m_startColor, m_endColor;
		#endregion

		#region Events
		public event EventHandler ValueChanged;
		#endregion

		#region Constructor
		public SkinProgressBar()
        {
			// These defaults match the DefaultValue attributes on StartColor, EndColor and
			// Maximum, so the designer treats them as unchanged.
			m_startColor = Color.Black;
			m_endColor = Color.FromArgb(240,226,211);
			m_nMax = 100;
        }
		#endregion

		#region Public properties
		[DefaultValue(typeof(Color), "Black")]
		public Color StartColor
		{
			get
			{
				return m_startColor;
			}
			set
			{
				m_startColor = value;
				Invalidate();
			}
		}

		[DefaultValue(typeof(Color), "240, 226, 211")]
		public Color EndColor
		{
			get
			{
				return m_endColor;
			}
			set
			{
				m_endColor = value;
				Invalidate();
			}
		}

        public int Value
        {
			get
			{
				return m_nValue;
			}
            set
            {
				// Any int is stored; OnPaint draws blocks only for positive values and clips
				// anything past Maximum to the cell.
				if(m_nValue != value)
				{
					m_nValue = value;
					if(ValueChanged != null)
						ValueChanged(this, EventArgs.Empty);
					Invalidate();
				}
            }
        }

    	[DefaultValue(100)]
		public int Maximum
        {
			get
			{
				return m_nMax;
			}
            set
            {
				if(m_nMax != value)
				{
					// Zero or negative maximums become 100, which keeps the divisor in OnPaint's
					// width calculation positive.
					if(value <= 0)
						value = 100;
					m_nMax = value;
					Invalidate();
				}
            }
        }
		#endregion

		#region Helper functions
		/// <summary>
		/// Builds the outline from straight edges and four corner arcs of diameter 2*radius, then
		/// flattens the curves into line segments.
		/// </summary>
		public static GraphicsPath CreateRoundRect(Rectangle rect, int radius)
        {
			GraphicsPath path = new GraphicsPath();

			path.AddLine(rect.Left + radius, rect.Top, rect.Right - radius * 2, rect.Top);
			path.AddArc(rect.Right - radius * 2, rect.Top, radius * 2, radius * 2, 270, 90);

			path.AddLine(rect.Right, rect.Top + radius, rect.Right, rect.Bottom - radius * 2);
			path.AddArc(rect.Right - radius * 2, rect.Bottom - radius * 2, radius * 2, radius * 2, 0, 90);

			path.AddLine(rect.Right - radius * 2, rect.Bottom, rect.Left + radius * 2, rect.Bottom);
			path.AddArc(rect.Left, rect.Bottom - radius * 2, radius * 2, radius * 2, 90, 90);

			path.AddArc(rect.Left, rect.Top, radius * 2, radius * 2, 180, 90);

			path.Flatten();  
  
			return path;  
        }
		#endregion

		#region Overrided methods
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
			base.OnPaint(e);
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			Rectangle rcBorder = new Rectangle(0, 0, Width - 1, Height - 1);

			LinearGradientBrush brBorder = 
				new LinearGradientBrush(rcBorder, 
										StartColor, 
										EndColor,
										LinearGradientMode.ForwardDiagonal);

			GraphicsPath borderPath = CreateRoundRect(rcBorder, 5);
			Pen p = new Pen(brBorder);
			e.Graphics.DrawPath(p, borderPath);

			p.Dispose();
			brBorder.Dispose();
			borderPath.Dispose();

			Rectangle rcCell = new Rectangle(4, 4, Width - 7, Height - 7);
			if(!rcCell.IsEmpty && Value > 0)
			{
				Region clipRegion = NativeMethods.CreateRoundRectRgn(rcCell, 5, 5);
				SolidBrush brBack = new SolidBrush(BackColor);
				e.Graphics.FillRegion(brBack, clipRegion);
				// Example: Width 107 gives a cell 100 wide, and Value 50 of Maximum 100 gives 1 +
				// 50 = 51. The loop adds blocks at x 4, 15, 26, 37 and 48 until its running total
				// of 55 passes 51, giving five blocks with 1-pixel gaps.
				rcCell.Width = 1 + Convert.ToInt32(rcCell.Width * (float)Value /(float)Maximum);
				Rectangle rcJetton = new Rectangle(4, 4, 10, rcCell.Height);
				GraphicsPath gpBoard = new GraphicsPath();
				for(int nTotalWidth = 0; nTotalWidth < rcCell.Width; rcJetton.Offset(rcJetton.Width + 1, 0),
					nTotalWidth += rcJetton.Width + 1)
					gpBoard.AddRectangle(rcJetton);
				Region gpRegion = new Region(gpBoard);
				// Intersecting with the rounded cell trims the last block and rounds the ends, so
				// blocks stay inside the cell.
				clipRegion.Intersect(gpRegion);

				LinearGradientBrush br = new LinearGradientBrush(rcCell, 
					ForeColor, ControlPaint.LightLight(ForeColor),
					LinearGradientMode.Vertical);
				e.Graphics.FillRegion(br, clipRegion);

				br.Dispose();
				brBack.Dispose();
				gpBoard.Dispose();
				clipRegion.Dispose();
				gpRegion.Dispose();
			}
        }
		#endregion

		#region ISupportInitialize members

		// override control properties frome resource file ///////////////////////
		public void BeginInit()
		{
		}

		public void EndInit()
		{
			if (Localizer.Instance != null)
			{
				ForeColor = Localizer.Instance.GetColor("ProgressBar");
				StartColor = Localizer.Instance.GetColor("ProgressBar", "StartColor");
				EndColor = Localizer.Instance.GetColor("ProgressBar", "EndColor");
			}
		}

		#endregion

		#region IControlDrawable

		public void DrawControl(System.Drawing.Graphics g)
		{
			// Builds PaintEventArgs covering the whole control, so OnPaint, including the base
			// transparent-background step and any Paint handlers, draws onto the given Graphics.
			System.Windows.Forms.PaintEventArgs e = new PaintEventArgs(g, new Rectangle(new Point(0,0), Size));
			OnPaint(e);
		}

		#endregion
	}
}
