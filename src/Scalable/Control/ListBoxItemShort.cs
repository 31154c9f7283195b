/*
 * A narrower list item whose width and height come from static fields shared by every instance,
 * starting at 202 by 72. Scale rewrites those statics from the base constants and the screen scale
 * factors, so items created later get the scaled size through SetSize. SetSize also writes the
 * base class's LISTBOX_ITEM_WIDTH, which changes that width setting for the other list items too.
 */
using System.Windows.Forms;
using System.Drawing;

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// Summary description for ListBoxItemShort.
	/// </summary>
	public class ListBoxItemShort : ScalableListBoxItem
	{
		private const int SHORT_LISTBOX_ITEM_WIDTH = 202;
		private const int SHORT_LISTBOX_ITEM_HEIGHT = 72;

		private static int m_iShortListBoxItemWidth = SHORT_LISTBOX_ITEM_WIDTH;
		private static int m_iShortListBoxItemHeight = SHORT_LISTBOX_ITEM_HEIGHT;

		public static int ShortListBoxItemWidth
		{
			get
			{
				return m_iShortListBoxItemWidth;
			}
		}
	
		#region Constructors
		public ListBoxItemShort()
		{
			InitializeComponent();

			SetSize();
		}

		public ListBoxItemShort(string strTheText) : base(strTheText)
		{
			InitializeComponent();

			SetSize();
							
			Init();
		}

		public ListBoxItemShort(object oTheObject) : base(oTheObject)
		{	
			InitializeComponent();

			SetSize();
			
			Init();
		}
		#endregion


		protected void SetSize()
		{
			this.Width = m_iShortListBoxItemWidth;
			ScalableListBoxItem.LISTBOX_ITEM_WIDTH = m_iShortListBoxItemWidth;
			this.Height = m_iShortListBoxItemHeight;
			m_ptTextBoxLocation = new Point(25, 0);
		}
		#region EventHandlers

		#region " OnPaint "

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			base.OnPaint (e);
		}
		#endregion

		#endregion

		#region InitializeComponent

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ListBoxItemShort));
			this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
			this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
			this.m_pictureboxActive.Name = "m_pictureboxActive";
			this.m_pictureboxActive.TabIndex = 0;
			this.m_pictureboxActive.TabStop = false;
			this.m_pictureboxActive.Visible = false;
			this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
			this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
			this.m_pictureboxInactive.Name = "m_pictureboxInactive";
			this.m_pictureboxInactive.TabIndex = 0;
			this.m_pictureboxInactive.TabStop = false;
			this.m_pictureboxInactive.Visible = false;
			this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
			this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
			this.m_pictureboxSelected.Name = "m_pictureboxSelected";
			this.m_pictureboxSelected.TabIndex = 0;
			this.m_pictureboxSelected.TabStop = false;
			this.m_pictureboxSelected.Visible = false;
			this.Anchor = System.Windows.Forms.AnchorStyles.None;
		}

		#endregion
		public override void Scale()
		{
			base.Scale ();
			m_ptTextBoxLocation = ScreenResolution.GetAdjustedLocation(m_ptTextBoxLocation);
			// Always computed from the constants rather than the current value, so repeated calls
			// do not compound. For example, a factor of 1.5 gives 303, and 1.33 gives 268 because
			// the cast truncates.
			m_iShortListBoxItemWidth = (int)((double)SHORT_LISTBOX_ITEM_WIDTH * ScreenResolution.GetScaleFactorX());
			m_iShortListBoxItemHeight = (int)((double)SHORT_LISTBOX_ITEM_HEIGHT * ScreenResolution.GetScaleFactorY());
			ScalableListBoxItem.LISTBOX_ITEM_WIDTH = this.Width;
			InitTextLocationRectangle();
		}
	}
}
