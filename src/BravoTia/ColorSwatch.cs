/*
 * Paints a rectangle one pixel inside the control's edges. It is filled with Color, or when
 * EmptySwatch is set, crossed by a line from bottom-left to top-right instead. It is then outlined
 * in BorderColor. Each property setter invalidates the control, so a change repaints at once.
 */
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia
{
	/// <summary>
	/// A square of colour with an outline; an empty swatch shows a diagonal line instead of the colour.
	/// </summary>
	public class ColorSwatch : ScalablePanel
	{
		/// <summary>
		/// Color.Empty has zero alpha, so an unset colour fills with nothing visible and only the
		/// outline shows.
		/// </summary>
		private Color m_color = Color.Empty;
		private Color m_borderColor = Color.White;
		private bool m_bEmptySwatch;

		public Color Color
		{
			get { return m_color; }
			set { m_color = value; Invalidate(); }
		}

		public bool EmptySwatch
		{
			get { return m_bEmptySwatch; }
			set { m_bEmptySwatch = value; Invalidate(); }
		}

		public Color BorderColor
		{
			get { return m_borderColor; }
			set { m_borderColor = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Width - 1 and Height - 1 keep the right and bottom outline edges inside the control.
			// A 20 by 20 swatch draws its outline on pixels 0 to 19.
			Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
			using (Pen pen = new Pen(m_borderColor))
			{
				if (m_bEmptySwatch)
				{
					// Uses the border pen, so the diagonal has the outline's colour.
					e.Graphics.DrawLine(pen, 0, Height - 1, Width - 1, 0);
				}
				else
				{
					using (SolidBrush brush = new SolidBrush(m_color))
					{
						e.Graphics.FillRectangle(brush, r);
					}
				}
				e.Graphics.DrawRectangle(pen, r);
			}
		}
	}
}
