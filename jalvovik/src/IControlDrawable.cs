using System.Drawing;

namespace jalvovik
{
	/// <summary>
	/// A control that can paint itself onto any Graphics, so a skinned parent can capture it.
	/// </summary>
	public interface IControlDrawable
	{
		void DrawControl(Graphics g);
	}
}
