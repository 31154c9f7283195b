/*
 * Draws a bar whose color fades from LeftColor to RightColor, with a thin black line at the
 * expected value and an arrow-shaped pointer at the actual value, both placed on one numeric
 * range. Each property setter repaints at once, and OnPaint draws everything in a fixed 500 by 50
 * unit space stretched to the control's size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;
namespace AlraLio.UI
{
	/// <summary>
	/// Summary description for PnlActualDifferencePlot.
	/// </summary>
	public class PnlActualDifferencePlot : ScalablePanel
	{
		// fields
		private Color m_clrActualTick;
		/// <summary>
		/// Actual and expected values are plotted against the range from m_fLeft to m_fRight with
		/// no clamping, so values outside it land past the bar's ends.
		/// </summary>
		private float m_fActualValue;
		private float m_fExpectedValue;
		private float m_fLeft;
		private float m_fRight;
		private Color m_clrLeft;
		private Color m_clrRight;

		public PnlActualDifferencePlot(): base()
		{
			m_clrActualTick = Color.Red;
			m_fActualValue = 50;
			m_fExpectedValue = 60;
			m_fLeft = 0;
			m_fRight = 100;
			m_clrLeft = Color.Blue;
			m_clrRight = Color.Yellow;
		}

		#region proeprties

		[Description("The color of the Actual value tick mark")]
		[Category("Alralio")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[ReadOnly(false)]
		public Color ActualTickColor
		{
			get{return m_clrActualTick;}
			set{m_clrActualTick = value; Refresh();}
		}

		[Description("The color of the leftmost of the gradient plot line")]
		[Category("Alralio")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[ReadOnly(false)]
		public Color LeftColor
		{
			get{return m_clrLeft;}
			set{m_clrLeft = value; Refresh();}
		}

		
		[Description("The color of the right most of the gradient plot line")]
		[Category("Alralio")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[ReadOnly(false)]
		public Color RightColor
		{
			get{return m_clrRight;}
			set{m_clrRight = value; Refresh();}
		}

		[Description("The value of the Actual value.")]
		[Category("Alralio")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[ReadOnly(false)]
		public float ActualValue
		{
			get{return m_fActualValue;}
			set{m_fActualValue = value; Refresh();}
		}
		[Description("The value of the Expected value.")]
		[Category("Alralio")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[ReadOnly(false)]
		public float ExpectedValue
		{
			get{return m_fExpectedValue;}
			set{m_fExpectedValue = value; Refresh();}
		}
		[Description("The leftmost value of the Range.")]
		[Category("Alralio")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[ReadOnly(false)]
		public float RangeLeft
		{
			get{return m_fLeft;}
			set{m_fLeft = value; Refresh();}
		}
		[Description("The rightmost value of the Range.")]
		[Category("Alralio")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[ReadOnly(false)]
		public float RangeRight
		{
			get{return m_fRight;}
			set{m_fRight = value; Refresh();}
		}
      
		#endregion

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;

			float SVGHeight = 50.0f;
			float SVGWidth  = 500.0f;

			// The scale maps the 500x50 design space onto the control; for example, a 501x51 pixel
			// control gives one pixel per unit on both axes.
			Matrix matrix = new Matrix ();
			matrix.Scale((float)(  (float)Width - 1.0f)/ (float)SVGWidth ,
				(float)(Height -1.0f)/ (float)SVGHeight , MatrixOrder.Append);
			g.Transform =  matrix;


			g.FillRectangle(new SolidBrush(BackColor),0,0,SVGWidth,SVGHeight);

			// The bar spans x 5 to 495 and y 32 to 38, and fYLoc is also the y of the pointer's
			// tip, so the tip touches the bar's top edge.
			float fYLoc = 32.0f;
			Rectangle useRect = new Rectangle(5, (int)fYLoc,
				490, 6); 
			g.FillRectangle(new LinearGradientBrush(useRect, LeftColor, RightColor, LinearGradientMode.Horizontal), useRect);

			// The expected mark is drawn before the actual pointer, so the pointer stays on top
			// where the two overlap.
			DrawExpectedMark(DetermineLocation(RangeLeft, RangeRight, ExpectedValue, 490.0f), SVGHeight, g);

			DrawActualMark(new SolidBrush(ActualTickColor), DetermineLocation(RangeLeft, RangeRight, ActualValue, 490.0f), fYLoc, g);
		}

		private void DrawActualMark(SolidBrush brush, float fLocation, float fYLoc, Graphics g)
		{
			float fXLoc = fLocation + 5.0f;
			float fYLocTop = fYLoc;
			GraphicsPath myPath = new GraphicsPath();
			
			// Seven segments trace a downward arrow: the tip is at (fXLoc, fYLoc), the head is 20
			// units wide and 10 high, and a 10-unit-wide shaft rises 20 more units. With the
			// defaults fLocation is 245, so the tip is at (250, 32) and the shaft ends at y 2.
			myPath.AddLine(fXLoc, fYLocTop, fXLoc - 10.0f, fYLocTop - 10.0f);
			myPath.AddLine(fXLoc - 10.0f, fYLocTop - 10.0f, fXLoc - 5.0f, fYLocTop - 10.0f);
			myPath.AddLine(fXLoc - 5.0f, fYLocTop - 10.0f, fXLoc - 5.0f, fYLocTop - 30.0f);
			myPath.AddLine(fXLoc - 5.0f, fYLocTop - 30.0f, fXLoc + 5.0f, fYLocTop - 30.0f);
			myPath.AddLine(fXLoc + 5.0f, fYLocTop - 30.0f, fXLoc + 5.0f, fYLocTop - 10.0f);
			myPath.AddLine(fXLoc + 5.0f, fYLocTop - 10.0f, fXLoc + 10.0f, fYLocTop - 10.0f);
			myPath.AddLine(fXLoc + 10.0f, fYLocTop - 10.0f, fXLoc, fYLocTop);

			g.FillPath(brush, myPath);
		}

		private void DrawExpectedMark(float fLocation, float fHeight, Graphics g)
		{
			// The line is 4 units wide, spans the full height and is centred on the value's
			// position plus the 5-unit inset; the default expected value 60 gives 294, so it runs
			// from x 297 to 301.
			g.FillRectangle(Brushes.Black, fLocation - 2.0f + 5.0f, 0, 4, fHeight);
		}

		/// <summary>
		/// The result is the value's fraction of the range times the bar width; for example, 60 in
		/// the range 0 to 100 over 490 units gives 0.6 * 490 = 294.
		/// </summary>
		private float DetermineLocation(float fLeftRange, float fRightRange, float fValue, float fWidgetRange)
		{
			return (fValue - fLeftRange) / (fRightRange - fLeftRange) * fWidgetRange;
		}

		/// <summary>
		/// The control repaints on resize because the scale matrix is built from the current Width
		/// and Height.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			Refresh();
		}

	}
}
