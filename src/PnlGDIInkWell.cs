/*
 * Draws a round ink well scaled from a 100 by 100 unit space to the control's size. When the well
 * is not empty it is a circle filled in Color; when empty it is a diagonal stroke. An outline
 * circle in OutlineColor is drawn in both cases. Only the InkWellEmpty setter repaints, while the
 * two color setters just store their value.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using AlraLio.UI.Scalable.Control;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;

namespace AlraLio.UI
{
    public class PnlGDIInkWell: ScalablePanel
    {
		private Color m_color;
		private Color m_outlineColor;
		bool m_bInkWellEmpty;
		
		public PnlGDIInkWell()
		{
			Color = Color.Red;
			OutlineColor = Color.White;
		}

		#region Properties
		[Description("The color of the ink well")]
		[Category("Layout")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[ReadOnly(false)]
		public Color Color
		{
			get{return m_color;}
			set{m_color = value;}
		}
		[Description("The color of the outline well")]
		[Category("Layout")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[ReadOnly(false)]
		public Color OutlineColor
		{
			get{return m_outlineColor;}
			set{m_outlineColor = value;}
		}

		[Description("If the ink well is filled")]
		[Category("Layout"),
		ReadOnly(false)]
		public bool InkWellEmpty
		{
			get{return m_bInkWellEmpty;}
			set{m_bInkWellEmpty = value; Refresh();}
		}
		#endregion

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
			Graphics g = e.Graphics;

			float fHeight = 100;
			float fWidth  = 100;

			Matrix matrix = new Matrix ();
			// On a 101x101 pixel control the scale is exactly 1, so the 15 to 85 diagonal spans 70
			// pixels.
			matrix.Scale((float)(  (float)Width - 1.0f )/ (float)fWidth ,
				(float)(Height -1.0f)/ (float)fHeight , MatrixOrder.Append);
			g.Transform =  matrix;


			g.FillRectangle(new SolidBrush(BackColor), 0 , 0 , fWidth , fHeight);

			//Draw a diagonal line if the ink well is empty
			if(InkWellEmpty)
				g.DrawLine(new Pen(OutlineColor), 15 , 15 , 85 , 85);
			else
				g.FillEllipse(new SolidBrush(Color) , 0 , 0 , fWidth , fHeight);

			//draw the outline always
			g.DrawEllipse(new Pen(OutlineColor) , 0 , 0 , fWidth , fHeight);
		}

		/// <summary>
		/// The well repaints on resize since the scale matrix depends on the current Width and
		/// Height.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			Refresh();
		}
    }
}
