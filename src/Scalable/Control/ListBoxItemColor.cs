/*
 * A list item that paints a filled color swatch for an IColorContainer. For containers flagged by
 * IsRealZenviraLive it also draws a status icon over the swatch. InitDrawingItems derives the
 * swatch rectangle and outline pen from a location and a size; both constructors call it, and
 * Scale calls it again after adjusting those two values. ToString and the Get methods read
 * straight from the held container.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AlraLio.ColorContainer;
using AlraLio.Utility;
using AlraLio.UI.Enums;
using AlraLio.Localization;

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// Summary description for ListBoxItemColor.
	/// </summary>
	public class ListBoxItemColor : ScalableListBoxItem
	{
		/// <summary>
		/// Its color is set to the item's color just before each swatch is drawn.
		/// </summary>
		private System.Drawing.SolidBrush m_brush = new SolidBrush(Color.Black);
		private Pen m_Pen;
		
		private Point m_ptColorLoc = new Point(5, 13);
		private Size m_sizeColor = new Size(45, 45);

		private const float m_fColorBoxPenWidth = 2.0f;

		private Rectangle m_rectColorLoc;

		#region Constructors
		public ListBoxItemColor()
		{
			InitializeComponent();
			InitDrawingItems();
		}

		public ListBoxItemColor(IColorContainer colorContainer)
		{
			m_ListBoxItemObject = colorContainer;
			InitDrawingItems();
		}

		#endregion

		#region ToString()

		public override string ToString()
		{
			return this.GetColorName();
		}
		#endregion

		#region Worker functions

		public Color GetColor()
		{
			// This cast and the two below require the held object to be an IColorContainer, and
			// any other type makes the cast throw.
			return ((IColorContainer)m_ListBoxItemObject).GetColor();
		}

		public string GetColorGroupName()
		{
			return ((IColorContainer)m_ListBoxItemObject).GetColorGroupName();
		}

		public string GetColorName()
		{
			return ((IColorContainer)m_ListBoxItemObject).GetColorName();
		}

		protected void InitDrawingItems()
		{
			// Text starts at x 50, leaving room for the 45-pixel-wide swatch placed at x 5.
			m_ptTextBoxLocation = new Point(50, 0);
			m_rectColorLoc = new Rectangle(m_ptColorLoc, m_sizeColor);
			m_Pen = new Pen(m_brush, m_fColorBoxPenWidth);
		}

		#endregion
		#region Event Handlers
		#region " OnPaintImpl "

		protected override void OnPaintImpl(System.Windows.Forms.PaintEventArgs e)
		{
			base.OnPaintImpl (e);
			
			if (m_ListBoxItemObject is IColorContainer)
			{
				// An empty color skips both the swatch and the icon, leaving only the base
				// painting.
				if (((IColorContainer)m_ListBoxItemObject).GetColor() != Color.Empty)
				{
					m_brush.Color = ((IColorContainer)m_ListBoxItemObject).GetColor();
					e.Graphics.DrawRectangle(m_Pen, m_rectColorLoc);
					e.Graphics.FillRectangle(m_brush, m_rectColorLoc);

					// for Zenvira Live colors, we will display an icon too
					// if status is OK, the green exclam mark
					// if status is Expired, the red exclam mark
					if (((IColorContainer)m_ListBoxItemObject).IsRealZenviraLive())
					{
						// Resources are loaded on each paint and released right after drawing. The
						// icon is drawn unscaled at (7, 33), inside the unscaled swatch area,
						// which runs from (5, 13) to (50, 58).
						System.ComponentModel.ComponentResourceManager resources =
							new System.ComponentModel.ComponentResourceManager(typeof(ListBoxItemColor));
						Image image;
						if (((IColorContainer)m_ListBoxItemObject).IsZenviraLiveExpired())
						{
							// red exclam
							e.Graphics.DrawImageUnscaled(
								(image = (Image)(resources.GetObject("zenviraLiveExpired.Image"))), 7, 33);
						}
						else
						{
							// green exclam
							e.Graphics.DrawImageUnscaled(
								(image = (Image)(resources.GetObject("zenviraLiveOK.Image"))), 7, 33);
						}
						image.Dispose();
						resources.ReleaseAllResources();
					}
				}
			}	
		}

		#endregion
		#endregion

		public override void Scale()
		{
			base.Scale ();
			// The location and size are scaled first because InitDrawingItems rebuilds the
			// rectangle and the pen from them.
			m_ptColorLoc = ScreenResolution.GetAdjustedLocation(m_ptColorLoc);
			m_sizeColor = ScreenResolution.GetAdjustedSize(m_sizeColor.Width, m_sizeColor.Height);
			InitDrawingItems();
		}

		private void InitializeComponent()
		{
			 new System.ComponentModel.ComponentResourceManager(typeof(ListBoxItemColor));
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
            this.ResumeLayout(false);
		}
	}
}
