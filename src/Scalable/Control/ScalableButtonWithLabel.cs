/*
 * Adds a title label to the scalable button: the label's text, color, size and location are
 * exposed as properties, and OnPaint draws the button first and then the label through
 * ScalableLabelPainter. Label size and location keep unscaled originals.
 * SaveCurrentLocationAsOriginal records them, and Scale derives the on-screen values from those
 * originals after the base class scales the button, so SaveCurrentLocationAsOriginal should run
 * before Scale.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Utility;

namespace AlraLio.UI.Scalable.Control
{
	public class ScalableButtonWithLabel : ScalableButton
	{
		#region Constructor
		public ScalableButtonWithLabel()
		{
			InitializeComponent();
			Init();
		}
		#endregion

		#region Label Size property
		public Size LabelSize
		{
			get { return m_lblTitle.Size; }
			set { m_lblTitle.Size = value; }
		}
		#endregion

		#region Label Text property
		[RefreshProperties(RefreshProperties.Repaint)]
		public string LabelText
		{
			get { return m_lblTitle.Text; }
			set { m_lblTitle.Text = value; }
		}
		#endregion

		#region Label Color property
		[RefreshProperties(RefreshProperties.Repaint)]
		public Color LabelColor
		{
			get { return m_lblTitle.ForeColor; }
			set { m_lblTitle.ForeColor = value; }
		}
		#endregion

		#region Label Location property
		[RefreshProperties(RefreshProperties.Repaint)]
		public Point LabelLocation
		{
			get
			{
				return m_ptLabelLocation;
			}
			set
			{
				m_ptLabelLocation = value;
				// Storing the value as the original too means a later Scale starts from this
				// unscaled point.
				m_ptOriginalLabelLocation = value;
				SetLabelPosition();
			}
		}
		#endregion

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			AlraLio.UI.Utility.ScalableLabelPainter.Paint(e, m_lblTitle);
		}
		
		#region Private Methods
		private void SetLabelPosition()
		{
			this.m_lblTitle.Location = m_ptLabelLocation;
		}
		#endregion

		#region Overrides
		public override void Scale()
		{
			base.Scale();

			// The size is rebuilt from the saved unscaled size, not the current one, so repeated
			// calls don't compound; before SaveCurrentLocationAsOriginal runs, that field is an
			// empty Size.
			this.m_lblTitle.Size = ScreenResolution.GetAdjustedSize(m_szLabelSize.Width, m_szLabelSize.Height);
			// The label location is likewise scaled from its original value, so each call
			// to Scale does not scale it again.
			this.m_ptLabelLocation = ScreenResolution.GetAdjustedLocation(this.m_ptOriginalLabelLocation);
			SetLabelPosition();
		}
		public override void SaveCurrentLocationAsOriginal()
		{
			base.SaveCurrentLocationAsOriginal();
			this.m_szLabelSize = this.m_lblTitle.Size;
			this.m_ptOriginalLabelLocation = this.m_ptLabelLocation;
		}
		#endregion

		#region Event Handlers
		private void m_lblTitle_Click(object sender, EventArgs e)
		{
			// A click on the label is passed to the button's click handling, so it acts as a click
			// on the button.
			base.OnClick(e);
		}
		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.m_lblTitle = new AlraLio.UI.Scalable.Control.ScalableLabel();

			// 
			// m_pictureboxActive
			// 
			this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
			this.m_pictureboxActive.Name = "m_pictureboxActive";
			// 
			// m_pictureboxInactive
			// 
			this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
			this.m_pictureboxInactive.Name = "m_pictureboxInactive";
			// 
			// m_pictureboxSelected
			// 
			this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
			this.m_pictureboxSelected.Name = "m_pictureboxSelected";
			// 
			// m_lblTitle
			// 
			this.m_lblTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.m_lblTitle.BorderColor = System.Drawing.Color.Red;
			this.m_lblTitle.CausesValidation = false;
			this.m_lblTitle.Font = new System.Drawing.Font("Tahoma", 16F, FontStyle.Bold);
			this.m_lblTitle.ForeColor = System.Drawing.Color.Black;
			this.m_lblTitle.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.m_lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_lblTitle.Location = new System.Drawing.Point(486, 17);
			this.m_lblTitle.Name = "m_lblTitle";
			this.m_lblTitle.PaintBorder = false;
			this.m_lblTitle.Size = new System.Drawing.Size(200, 50);
			this.m_lblTitle.TabIndex = 0;
			this.m_lblTitle.Text = "TEXT";
			this.m_lblTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.m_lblTitle.AlraLioFontSize = EFontSize.SIZE_16;
			this.m_lblTitle.AlraLioFontType = EFontType.SYSTEM;
			this.m_lblTitle.Click += new System.EventHandler(this.m_lblTitle_Click);
		}
		#endregion

		#region Private members
		private ScalableLabel m_lblTitle;

		private Point m_ptLabelLocation;

		private Point m_ptOriginalLabelLocation;

		private Size m_szLabelSize;
		#endregion
	}
}
