/*
 * A button-derived list entry that wraps any object, draws the object's ToString text over the
 * button, and sorts by that text. Each constructor runs the designer setup, stores the object, and
 * then calls Initialize and Init in that order. Initialize scales the base, sets a green
 * transparent key, sets up the text format and builds the text rectangle. Painting chooses a
 * smaller font as the text gets longer, and a white or black brush depending on the selected
 * state. A click either raises edelListBoxItemClicked when the item is editable, or restores the
 * selection saved by SetEditable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Enums;

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// Summary description for ScalableListBoxItem.
	/// </summary>
	public class ScalableListBoxItem : ScalableButton, System.IComparable
	{
		public delegate void DelegateListBoxItemClicked(object sender, System.EventArgs e);

		/// <summary>
		/// ToString and CompareTo both read this object's text, so a null object makes them throw
		/// NullReferenceException.
		/// </summary>
		protected object m_ListBoxItemObject;
		public const int  DEFAULT_LISTBOX_ITEM_HEIGHT = 72;
		
		/// <summary>
		/// Text longer than 24 characters uses the SIZE_14 font, and text longer than 40 characters
		/// uses the SIZE_12 font.
		/// </summary>
		private const int SIZE_TO_MAKE_SMALL=24;
		private const int SIZE_TO_MAKE_SMALLER=40;

		private RectangleF m_TextLocRect;

		private static int DEFAULT_LISTBOX_ITEM_WIDTH  = 342;
		/// <summary>
		/// Static and shared by every item. Each Scale call on any item overwrites it, and the
		/// horizontal list box layout reads it.
		/// </summary>
		public static int LISTBOX_ITEM_WIDTH = DEFAULT_LISTBOX_ITEM_WIDTH;
	
		/// <summary>
		/// Starts at (5, 0): the text begins 5 pixels from the left edge before scaling.
		/// </summary>
		protected Point m_ptTextBoxLocation = new Point(DEFAULT_TEXT_BOX_YPOS, 0);

		private Font m_fntNormalListBoxItemTxt = ScalableFontFactory.CreateFont
		(
			EFontType.USER, 
			EFontSize.SIZE_18, 
			EFontStyle.REGULAR
		);

		private Font m_fntSmallListBoxItemTxt  = ScalableFontFactory.CreateFont
		(
			EFontType.USER, 
			EFontSize.SIZE_14, 
			EFontStyle.REGULAR
		);

		private Font m_fntSmallestListBoxItemTxt = ScalableFontFactory.CreateFont
		(
			EFontType.USER, 
			EFontSize.SIZE_12, 
			EFontStyle.REGULAR
		);

		private Brush m_brDescriptionText = new SolidBrush(Color.Black);
		private Brush m_brDescriptionTextSelected = new SolidBrush(Color.White);

		private static int  DEFAULT_TEXT_BOX_YPOS = 5;
		public event DelegateListBoxItemClicked edelListBoxItemClicked;

		private EditableState m_editableState;

		private StringFormat m_TextStringFormat = new StringFormat();

		//Constructors
		public ScalableListBoxItem() 
			
		{
			InitializeComponent();
			m_ListBoxItemObject = "This is an Item";
			Initialize();
			Init();
		}

		public ScalableListBoxItem(string strTheText)
		{
			InitializeComponent();		
			m_ListBoxItemObject = strTheText;
			Initialize();
			Init();
		}

		public ScalableListBoxItem(object oTheItem)
		{
			InitializeComponent();		
			m_ListBoxItemObject = oTheItem;
			Initialize();
			Init();
		}

		public void UpdateItem(object oTheItem)
		{
			m_ListBoxItemObject = oTheItem;
		}
		
		public static int GetScaledListBoxItemHeight()
		{
			// Example: a Y scale factor of 1.5 gives (int)(72 × 1.5) = 108.
			return (int)(DEFAULT_LISTBOX_ITEM_HEIGHT * ScreenResolution.GetScaleFactorY());

		}

		public void SetListBoxAsSelected()
		{
			this.EControlState = ScalableControl.EState.Selected;
			Refresh();
		}

		public void SetListBoxAsUnSelected()
		{
			this.EControlState = ScalableControl.EState.Active;
			Refresh();
		}

		public override string ToString()
		{
			return m_ListBoxItemObject.ToString();
		}

		public object GetListBoxObject()
		{
			return m_ListBoxItemObject;
		}

		protected void Initialize()
		{
			// The base scaling runs here, before the transparent key below is switched to green.
			base.Scale();
			m_editableState = new EditableState();

			m_clrTransparent = Color.FromArgb(0,255,0);

			m_TextStringFormat.Alignment = StringAlignment.Near;
			m_TextStringFormat.LineAlignment = StringAlignment.Center;

			// The text rectangle depends on the current Width and Height, so it must be rebuilt
			// after any size change, as Scale does.
			InitTextLocationRectangle();
		}

		protected void InitTextLocationRectangle()
		{
			// Spans from the text start to the right edge at full height. Unscaled, that is 342 −
			// 5 = 337 pixels wide.
			m_TextLocRect = new RectangleF(m_ptTextBoxLocation, 
				new Size(Width - m_ptTextBoxLocation.X, Height));
		}

		/// <summary>
		/// Overridden function of Base Class
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaint(PaintEventArgs e)
		{		
			base.OnPaint(e);

			OnPaintImpl(e);
		}

		protected virtual void OnPaintImpl(PaintEventArgs e)
		{
			string strTheText = ToString();
			Font fontToDrawWith = GetFontSizeForString(strTheText);

			if (IsSelected())
			{
				e.Graphics.DrawString(strTheText,
					fontToDrawWith,
					m_brDescriptionTextSelected,
					m_TextLocRect, m_TextStringFormat);

			}
			else
			{
				e.Graphics.DrawString(strTheText,
					fontToDrawWith,
					m_brDescriptionText,
					m_TextLocRect, m_TextStringFormat);
			}
		}


		private Font GetFontSizeForString(string str)
		{
			//set the default font
			Font fontToReturn = m_fntNormalListBoxItemTxt;

			// The checks run in sequence, and the second overrides the first. Example: 30
			// characters get the small font, and 45 characters get the smallest.
			if (str.Length > SIZE_TO_MAKE_SMALL)
			{
				fontToReturn = m_fntSmallListBoxItemTxt;
			}

			if (str.Length > SIZE_TO_MAKE_SMALLER)
			{
				fontToReturn = m_fntSmallestListBoxItemTxt;
			}

			return fontToReturn;
		}
		
		protected bool IsSelected()
		{
			return this.EControlState == ScalableControl.EState.Selected;
		}

		/// <summary>
		/// Visual Studio .NET generated code. 
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ScalableListBoxItem));
			//
			// m_pictureboxActive
			//
			this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
			this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
			this.m_pictureboxActive.Name = "m_pictureboxActive";
			this.m_pictureboxActive.TabIndex = 0;
			this.m_pictureboxActive.TabStop = false;
			this.m_pictureboxActive.Visible = false;
			//
			// m_pictureboxInactive
			//
			this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
			this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
			this.m_pictureboxInactive.Name = "m_pictureboxInactive";
			this.m_pictureboxInactive.TabIndex = 0;
			this.m_pictureboxInactive.TabStop = false;
			this.m_pictureboxInactive.Visible = false;
			//
			// m_pictureboxSelected
			//
			this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
			this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
			this.m_pictureboxSelected.Name = "m_pictureboxSelected";
			this.m_pictureboxSelected.TabIndex = 0;
			this.m_pictureboxSelected.TabStop = false;
			this.m_pictureboxSelected.Visible = false;
			//
			// ScalableListBoxItem
			//
			this.Name = "ScalableListBoxItem";
			this.Size = new System.Drawing.Size(342, DEFAULT_LISTBOX_ITEM_HEIGHT);
			this.Click += new System.EventHandler(this.ScalableListBoxItem_Click);

		}

		/// <summary>
		/// Overridden function from Base Class
		/// </summary>
		public override void Scale()
		{
			base.Scale ();
			// The point is adjusted from its current value, not from the default, so each call
			// starts from the previous result.
			m_ptTextBoxLocation = ScreenResolution.GetAdjustedLocation(m_ptTextBoxLocation);
			// The width is computed from the fixed default, so repeated calls give the same width
			// for the same scale factor.
			LISTBOX_ITEM_WIDTH = (int)(DEFAULT_LISTBOX_ITEM_WIDTH * ScreenResolution.GetScaleFactorX());
			InitTextLocationRectangle();
		}

		/// <summary>
		/// Overridden function from Base Class
		/// </summary>
		public override void SaveCurrentLocationAsOriginal()
		{
			base.SaveCurrentLocationAsOriginal ();
		}

		private void ScalableListBoxItem_Click(object sender, System.EventArgs e)
		{
			// An editable item leaves the selection handling to whoever listens to
			// edelListBoxItemClicked.
			if (m_editableState.Editable)
			{
				//editable list items inform listbox they've been clicked
				if (edelListBoxItemClicked != null)
					edelListBoxItemClicked(sender,e);	//fire event
				return;
			}
			else
			{
				// A non-editable item re-applies the Selected value captured by the last
				// SetEditable transition.
				Selected = m_editableState.Selected;
			}
		}

		public int CompareTo(object obj)
		{
			// Uses culture-sensitive string comparison of both texts. A null argument throws.
			return ToString().CompareTo(obj.ToString());
		}

		public void  SetEditable(bool bEditable)
		{
			// Returns early when editability is unchanged, so the saved Selected value is only
			// captured on an actual transition.
			if (bEditable == m_editableState.Editable)
			{
				return;
			}
				
			m_editableState.SetState(bEditable, Selected);
			// When leaving edit mode, an unselected item is disabled and a selected item stays
			// enabled. Entering edit mode always enables it.
			if ((!m_editableState.Editable) && (!m_editableState.Selected))
			{
				Enabled = false;
			}
			else
			{
				Enabled = true;
			}
		}


		#region EditableState inner class
		/// <summary>
		/// Holds the editable flag together with the Selected value captured when that flag last
		/// changed. Both start false.
		/// </summary>
		private class EditableState
		{
			private bool bEditabled;
			private bool bSelectedState;

			public EditableState()
			{
				SetState(false, false);
			}

			public void  SetState(bool bEditabled, bool bSelectedState)
			{
				this.bEditabled = bEditabled;
				this.bSelectedState = bSelectedState;
			}

			public bool Editable
			{
				get
				{
					return bEditabled;
				}
			}

			public bool Selected
			{
				get
				{
					return bSelectedState;
				}
			}
			
		}
		#endregion
	}
}
