using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.BravoTia
{
	/// <summary>
	/// One-pixel-high line for separating areas horizontally, the mirror of VerticalDivider.
	/// </summary>
	public class HorizontalDivider : UserControl
	{
		private readonly Pen _dividerPen = new Pen(Color.FromArgb(170, 170, 170), 1);

		public HorizontalDivider()
		{
			Size = new Size(150, 1);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawLine(_dividerPen, 0, 0, Width, 0);
		}
	}
}
