/*
 * An on-screen numeric keypad that hands every edit to a KeyPadLogic instance and then redraws the
 * value label from it. Button clicks and, once InitializeKeyboard has run, key presses on the
 * parent form both go through the same Update helpers, so mouse and keyboard input share one path.
 * Enter, from the button or the Return key, raises EnterButtonClicked with the logic's current
 * float value. IntegerMode and NegativeMode write through to the logic and also show or hide the
 * separator and sign keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable;
using AlraLio.UI.Logic;
using System.Resources;
using AlraLio;

namespace AlraLio.UI.Scalable.Control
{
	public class NumericKeyPadPanel: ScalablePanel
	{
		public delegate void EnterButtonClickedDelegate( float fKeyPadValue );

		public event NumericKeyPadPanel.EnterButtonClickedDelegate EnterButtonClicked;

		#region Component Declarations
		private BtnKeyGreen		m_btnKey1;
		private BtnKeyGreen		m_btnKey2;
		private BtnKeyGreen		m_btnKey3;
		private BtnKeyGreen		m_btnKey4;
		private BtnKeyGreen		m_btnKey7;
		private BtnKeyGreen		m_btnKey5;
		private BtnKeyGreen		m_btnKey8;
		private BtnKeyGreen		m_btnKey9;
		private BtnKeyGreen		m_btnKey0;
		private BtnKeyGray		m_btnKeyPlusMinus;
		private BtnKeyGray		m_btnKeyDot;
		private BtnKeyBlue		m_btnKeyClr;
		private BtnKeyDoubleWidthBlue	m_btnKeyEnter;
		private ScalableLabel	m_lblValue;
		private BtnKeyGreen		m_btnKey6;
		#endregion

		/// <summary>
		/// Holds the entered value and both modes; the panel keeps no value of its own, so the
		/// label is only current after UpdateValue.
		/// </summary>
		protected KeyPadLogic m_Logic;
		private BtnKeyBoardUpArrow m_btnKeyBoardUpArrow;
		private BtnKeyBoardDownArrow m_btnKeyBoardDownArrow;
		
		public NumericKeyPadPanel()
		{
			InitializeComponent();

			m_Logic = new KeyPadLogic();

			// The key shows the same separator character that the logic inserts.
			m_btnKeyDot.Text = m_Logic.GetKeyPadSeparator();

			// Assigning through the properties lines up the dot and plus-minus key visibility with
			// the logic's defaults; this needs m_Logic to exist first.
			IntegerMode = m_Logic.IntegerMode;
			NegativeMode = m_Logic.NegativeMode;

		}

		public void InitializeKeyboard()
		{
			// KeyPreview lets the form see keys before the focused child control does; ParentForm
			// is only set once the panel sits on a form, so call this after that.
			this.ParentForm.KeyPreview = true;

			this.ParentForm.KeyDown += new KeyEventHandler( KeyDownHandler );
		}

		// Set the value, and update the string accordingly.
		public void SetValue(float fValue)
		{
			m_Logic.SetValue(fValue);

			UpdateValue();
		}

		public void SetValue(int iValue)
		{
			m_Logic.SetValue(iValue);

			UpdateValue();
		}

		public void SetValue(string strValue)
		{
			m_Logic.SetValue(strValue);

			UpdateValue();
		}

		// Values allowed: True and False. True means it will only show integer values.
		public bool IntegerMode
		{
			get => m_Logic.IntegerMode;
			set
			{
				m_Logic.IntegerMode = value;

				m_btnKeyDot.Visible = !value;
			}
		}

		// Values allowed: True and False. True means it will allow the input of negative values.
		public bool NegativeMode
		{
			get => m_Logic.NegativeMode;
			set
			{
				m_Logic.NegativeMode = value;

				m_btnKeyPlusMinus.Visible = value;
			}
		}

		[Description( "Whether or not this Keypad contains increment/decrement arrows" )]
		[Category( "Layout" )]
		[DefaultValue( true )]
		[RefreshProperties( RefreshProperties.Repaint )]
		public bool ArrowsVisible
		{
			// Reports true only when both arrows are visible.
			get => m_btnKeyBoardUpArrow.Visible && m_btnKeyBoardDownArrow.Visible;
			
			set
			{
				m_btnKeyBoardUpArrow.Visible = value;
				m_btnKeyBoardDownArrow.Visible = value;
			}
		}


		// Update the display with the current value.
		protected void UpdateValue()
		{
			m_lblValue.Text = m_Logic.GetValueString();
		}

		#region Event Handlers
		private void m_btnKey_Click(object sender, System.EventArgs e)
		{
			// The digit is parsed from the button's resource text, so each digit button's Text
			// must be a single digit or Convert.ToInt32 throws.
			int iKeyNum = Convert.ToInt32( ((ScalableButton)sender).Text );

			UpdateValueKey( iKeyNum );
		}

		private void UpdateValueKey( int iKeyNum )
		{
			m_Logic.AddNumber( iKeyNum );

			UpdateValue();
		}

		private void m_btnKeyClr_Click(object sender, System.EventArgs e)
		{
			UpdateClrKey();
		}

		private void UpdateClrKey()
		{
			m_Logic.Clear();

			UpdateValue();
		}

		private void m_btnKeyPlusMinus_Click(object sender, System.EventArgs e)
		{
			m_Logic.PlusMinusToggle();

			UpdateValue();
		}

		private void m_btnKeyUp_Click(object sender, System.EventArgs e)
		{
			UpdateKeyUp();
		}

		private void UpdateKeyUp()
		{
			m_Logic.Increment();			

			UpdateValue();
		}

		private void m_btnKeyDown_Click(object sender, System.EventArgs e)
		{
			UpdateKeyDown();
		}

		private void UpdateKeyDown()
		{
			// With negatives off, the down arrow only acts while the value is above 0; at 0 it
			// leaves the value and label unchanged.
			if( m_Logic.NegativeMode || m_Logic.GetValue() > 0 )
			{
				m_Logic.Decrement();

				UpdateValue();
			}
		}

		private void m_btnKeyDot_Click( object sender, EventArgs e )
		{
			UpdateKeyDot();
		}

		private void UpdateKeyDot()
		{
			m_Logic.AddSeparator();

			UpdateValue();
		}

		private void m_btnKeyEnter_Click( object sender, EventArgs e )
		{
			FireKeyEnter();
		}

		private void FireKeyEnter()
		{
			// With no subscriber, Enter does nothing.
			if (EnterButtonClicked != null)
				EnterButtonClicked(m_Logic.GetValue());
		}
		#endregion eventhandlers

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NumericKeyPadPanel));
			this.m_btnKey1 = new BtnKeyGreen();
			this.m_btnKey2 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
			this.m_btnKey3 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
			this.m_btnKey4 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
			this.m_btnKey7 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
			this.m_btnKey5 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
			this.m_btnKey8 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
			this.m_btnKey6 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
			this.m_btnKey9 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
			this.m_btnKey0 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
			this.m_btnKeyDot = new AlraLio.UI.Scalable.Control.BtnKeyGray();
			this.m_btnKeyPlusMinus = new AlraLio.UI.Scalable.Control.BtnKeyGray();
			this.m_btnKeyClr = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
			this.m_btnKeyEnter = new AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthBlue();
			this.m_lblValue = new ScalableLabel();
			this.m_btnKeyBoardUpArrow = new BtnKeyBoardUpArrow();
			this.m_btnKeyBoardDownArrow = new BtnKeyBoardDownArrow();
			this.SuspendLayout();
			// 
			// m_btnKey1
			// 
			this.m_btnKey1.AccessibleDescription = resources.GetString("m_btnKey1.AccessibleDescription");
			this.m_btnKey1.AccessibleName = resources.GetString("m_btnKey1.AccessibleName");
			this.m_btnKey1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKey1.Anchor")));
			this.m_btnKey1.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKey1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKey1.BackgroundImage")));
			this.m_btnKey1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKey1.Dock")));
			this.m_btnKey1.Enabled = ((bool)(resources.GetObject("m_btnKey1.Enabled")));
			this.m_btnKey1.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKey1.Font")));
			this.m_btnKey1.ForeColor = System.Drawing.Color.White;
			this.m_btnKey1.Icon = null;
			this.m_btnKey1.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKey1.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKey1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKey1.ImeMode")));
			this.m_btnKey1.InActive = false;
			this.m_btnKey1.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKey1.Location")));
			this.m_btnKey1.Name = "m_btnKey1";
			this.m_btnKey1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKey1.RightToLeft")));
			this.m_btnKey1.Selected = false;
			this.m_btnKey1.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKey1.Size")));
			this.m_btnKey1.TabIndex = ((int)(resources.GetObject("m_btnKey1.TabIndex")));
			this.m_btnKey1.Text = resources.GetString("m_btnKey1.Text");
			this.m_btnKey1.TextCentered = ((bool)(resources.GetObject("m_btnKey1.TextCentered")));
			this.m_btnKey1.TextXOffset = ((int)(resources.GetObject("m_btnKey1.TextXOffset")));
			this.m_btnKey1.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKey1.Visible = ((bool)(resources.GetObject("m_btnKey1.Visible")));
			this.m_btnKey1.AlraLioFontSize = EFontSize.SIZE_15;
			this.m_btnKey1.AlraLioFontStyle = EFontStyle.BOLD;
			this.m_btnKey1.AlraLioFontType = EFontType.SYSTEM;
			this.m_btnKey1.Click += new System.EventHandler(this.m_btnKey_Click);
			// 
			// m_btnKey2
			// 
			this.m_btnKey2.AccessibleDescription = resources.GetString("m_btnKey2.AccessibleDescription");
			this.m_btnKey2.AccessibleName = resources.GetString("m_btnKey2.AccessibleName");
			this.m_btnKey2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKey2.Anchor")));
			this.m_btnKey2.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKey2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKey2.BackgroundImage")));
			this.m_btnKey2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKey2.Dock")));
			this.m_btnKey2.Enabled = ((bool)(resources.GetObject("m_btnKey2.Enabled")));
			this.m_btnKey2.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKey2.Font")));
			this.m_btnKey2.ForeColor = System.Drawing.Color.White;
			this.m_btnKey2.Icon = null;
			this.m_btnKey2.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKey2.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKey2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKey2.ImeMode")));
			this.m_btnKey2.InActive = false;
			this.m_btnKey2.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKey2.Location")));
			this.m_btnKey2.Name = "m_btnKey2";
			this.m_btnKey2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKey2.RightToLeft")));
			this.m_btnKey2.Selected = false;
			this.m_btnKey2.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKey2.Size")));
			this.m_btnKey2.TabIndex = ((int)(resources.GetObject("m_btnKey2.TabIndex")));
			this.m_btnKey2.Text = resources.GetString("m_btnKey2.Text");
			this.m_btnKey2.TextCentered = ((bool)(resources.GetObject("m_btnKey2.TextCentered")));
			this.m_btnKey2.TextXOffset = ((int)(resources.GetObject("m_btnKey2.TextXOffset")));
			this.m_btnKey2.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKey2.Visible = ((bool)(resources.GetObject("m_btnKey2.Visible")));
			this.m_btnKey2.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_15;
			this.m_btnKey2.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
			this.m_btnKey2.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
			this.m_btnKey2.Click += new System.EventHandler(this.m_btnKey_Click);
			// 
			// m_btnKey3
			// 
			this.m_btnKey3.AccessibleDescription = resources.GetString("m_btnKey3.AccessibleDescription");
			this.m_btnKey3.AccessibleName = resources.GetString("m_btnKey3.AccessibleName");
			this.m_btnKey3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKey3.Anchor")));
			this.m_btnKey3.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKey3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKey3.BackgroundImage")));
			this.m_btnKey3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKey3.Dock")));
			this.m_btnKey3.Enabled = ((bool)(resources.GetObject("m_btnKey3.Enabled")));
			this.m_btnKey3.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKey3.Font")));
			this.m_btnKey3.ForeColor = System.Drawing.Color.White;
			this.m_btnKey3.Icon = null;
			this.m_btnKey3.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKey3.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKey3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKey3.ImeMode")));
			this.m_btnKey3.InActive = false;
			this.m_btnKey3.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKey3.Location")));
			this.m_btnKey3.Name = "m_btnKey3";
			this.m_btnKey3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKey3.RightToLeft")));
			this.m_btnKey3.Selected = false;
			this.m_btnKey3.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKey3.Size")));
			this.m_btnKey3.TabIndex = ((int)(resources.GetObject("m_btnKey3.TabIndex")));
			this.m_btnKey3.Text = resources.GetString("m_btnKey3.Text");
			this.m_btnKey3.TextCentered = ((bool)(resources.GetObject("m_btnKey3.TextCentered")));
			this.m_btnKey3.TextXOffset = ((int)(resources.GetObject("m_btnKey3.TextXOffset")));
			this.m_btnKey3.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKey3.Visible = ((bool)(resources.GetObject("m_btnKey3.Visible")));
			this.m_btnKey3.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_15;
			this.m_btnKey3.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
			this.m_btnKey3.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
			this.m_btnKey3.Click += new System.EventHandler(this.m_btnKey_Click);
			// 
			// m_btnKey4
			// 
			this.m_btnKey4.AccessibleDescription = resources.GetString("m_btnKey4.AccessibleDescription");
			this.m_btnKey4.AccessibleName = resources.GetString("m_btnKey4.AccessibleName");
			this.m_btnKey4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKey4.Anchor")));
			this.m_btnKey4.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKey4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKey4.BackgroundImage")));
			this.m_btnKey4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKey4.Dock")));
			this.m_btnKey4.Enabled = ((bool)(resources.GetObject("m_btnKey4.Enabled")));
			this.m_btnKey4.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKey4.Font")));
			this.m_btnKey4.ForeColor = System.Drawing.Color.White;
			this.m_btnKey4.Icon = null;
			this.m_btnKey4.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKey4.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKey4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKey4.ImeMode")));
			this.m_btnKey4.InActive = false;
			this.m_btnKey4.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKey4.Location")));
			this.m_btnKey4.Name = "m_btnKey4";
			this.m_btnKey4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKey4.RightToLeft")));
			this.m_btnKey4.Selected = false;
			this.m_btnKey4.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKey4.Size")));
			this.m_btnKey4.TabIndex = ((int)(resources.GetObject("m_btnKey4.TabIndex")));
			this.m_btnKey4.Text = resources.GetString("m_btnKey4.Text");
			this.m_btnKey4.TextCentered = ((bool)(resources.GetObject("m_btnKey4.TextCentered")));
			this.m_btnKey4.TextXOffset = ((int)(resources.GetObject("m_btnKey4.TextXOffset")));
			this.m_btnKey4.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKey4.Visible = ((bool)(resources.GetObject("m_btnKey4.Visible")));
			this.m_btnKey4.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_15;
			this.m_btnKey4.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
			this.m_btnKey4.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
			this.m_btnKey4.Click += new System.EventHandler(this.m_btnKey_Click);
			// 
			// m_btnKey7
			// 
			this.m_btnKey7.AccessibleDescription = resources.GetString("m_btnKey7.AccessibleDescription");
			this.m_btnKey7.AccessibleName = resources.GetString("m_btnKey7.AccessibleName");
			this.m_btnKey7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKey7.Anchor")));
			this.m_btnKey7.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKey7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKey7.BackgroundImage")));
			this.m_btnKey7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKey7.Dock")));
			this.m_btnKey7.Enabled = ((bool)(resources.GetObject("m_btnKey7.Enabled")));
			this.m_btnKey7.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKey7.Font")));
			this.m_btnKey7.ForeColor = System.Drawing.Color.White;
			this.m_btnKey7.Icon = null;
			this.m_btnKey7.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKey7.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKey7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKey7.ImeMode")));
			this.m_btnKey7.InActive = false;
			this.m_btnKey7.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKey7.Location")));
			this.m_btnKey7.Name = "m_btnKey7";
			this.m_btnKey7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKey7.RightToLeft")));
			this.m_btnKey7.Selected = false;
			this.m_btnKey7.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKey7.Size")));
			this.m_btnKey7.TabIndex = ((int)(resources.GetObject("m_btnKey7.TabIndex")));
			this.m_btnKey7.Text = resources.GetString("m_btnKey7.Text");
			this.m_btnKey7.TextCentered = ((bool)(resources.GetObject("m_btnKey7.TextCentered")));
			this.m_btnKey7.TextXOffset = ((int)(resources.GetObject("m_btnKey7.TextXOffset")));
			this.m_btnKey7.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKey7.Visible = ((bool)(resources.GetObject("m_btnKey7.Visible")));
			this.m_btnKey7.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_15;
			this.m_btnKey7.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
			this.m_btnKey7.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
			this.m_btnKey7.Click += new System.EventHandler(this.m_btnKey_Click);
			// 
			// m_btnKey5
			// 
			this.m_btnKey5.AccessibleDescription = resources.GetString("m_btnKey5.AccessibleDescription");
			this.m_btnKey5.AccessibleName = resources.GetString("m_btnKey5.AccessibleName");
			this.m_btnKey5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKey5.Anchor")));
			this.m_btnKey5.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKey5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKey5.BackgroundImage")));
			this.m_btnKey5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKey5.Dock")));
			this.m_btnKey5.Enabled = ((bool)(resources.GetObject("m_btnKey5.Enabled")));
			this.m_btnKey5.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKey5.Font")));
			this.m_btnKey5.ForeColor = System.Drawing.Color.White;
			this.m_btnKey5.Icon = null;
			this.m_btnKey5.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKey5.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKey5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKey5.ImeMode")));
			this.m_btnKey5.InActive = false;
			this.m_btnKey5.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKey5.Location")));
			this.m_btnKey5.Name = "m_btnKey5";
			this.m_btnKey5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKey5.RightToLeft")));
			this.m_btnKey5.Selected = false;
			this.m_btnKey5.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKey5.Size")));
			this.m_btnKey5.TabIndex = ((int)(resources.GetObject("m_btnKey5.TabIndex")));
			this.m_btnKey5.Text = resources.GetString("m_btnKey5.Text");
			this.m_btnKey5.TextCentered = ((bool)(resources.GetObject("m_btnKey5.TextCentered")));
			this.m_btnKey5.TextXOffset = ((int)(resources.GetObject("m_btnKey5.TextXOffset")));
			this.m_btnKey5.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKey5.Visible = ((bool)(resources.GetObject("m_btnKey5.Visible")));
			this.m_btnKey5.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_15;
			this.m_btnKey5.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
			this.m_btnKey5.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
			this.m_btnKey5.Click += new System.EventHandler(this.m_btnKey_Click);
			// 
			// m_btnKey8
			// 
			this.m_btnKey8.AccessibleDescription = resources.GetString("m_btnKey8.AccessibleDescription");
			this.m_btnKey8.AccessibleName = resources.GetString("m_btnKey8.AccessibleName");
			this.m_btnKey8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKey8.Anchor")));
			this.m_btnKey8.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKey8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKey8.BackgroundImage")));
			this.m_btnKey8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKey8.Dock")));
			this.m_btnKey8.Enabled = ((bool)(resources.GetObject("m_btnKey8.Enabled")));
			this.m_btnKey8.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKey8.Font")));
			this.m_btnKey8.ForeColor = System.Drawing.Color.White;
			this.m_btnKey8.Icon = null;
			this.m_btnKey8.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKey8.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKey8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKey8.ImeMode")));
			this.m_btnKey8.InActive = false;
			this.m_btnKey8.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKey8.Location")));
			this.m_btnKey8.Name = "m_btnKey8";
			this.m_btnKey8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKey8.RightToLeft")));
			this.m_btnKey8.Selected = false;
			this.m_btnKey8.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKey8.Size")));
			this.m_btnKey8.TabIndex = ((int)(resources.GetObject("m_btnKey8.TabIndex")));
			this.m_btnKey8.Text = resources.GetString("m_btnKey8.Text");
			this.m_btnKey8.TextCentered = ((bool)(resources.GetObject("m_btnKey8.TextCentered")));
			this.m_btnKey8.TextXOffset = ((int)(resources.GetObject("m_btnKey8.TextXOffset")));
			this.m_btnKey8.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKey8.Visible = ((bool)(resources.GetObject("m_btnKey8.Visible")));
			this.m_btnKey8.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_15;
			this.m_btnKey8.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
			this.m_btnKey8.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
			this.m_btnKey8.Click += new System.EventHandler(this.m_btnKey_Click);
			// 
			// m_btnKey6
			// 
			this.m_btnKey6.AccessibleDescription = resources.GetString("m_btnKey6.AccessibleDescription");
			this.m_btnKey6.AccessibleName = resources.GetString("m_btnKey6.AccessibleName");
			this.m_btnKey6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKey6.Anchor")));
			this.m_btnKey6.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKey6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKey6.BackgroundImage")));
			this.m_btnKey6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKey6.Dock")));
			this.m_btnKey6.Enabled = ((bool)(resources.GetObject("m_btnKey6.Enabled")));
			this.m_btnKey6.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKey6.Font")));
			this.m_btnKey6.ForeColor = System.Drawing.Color.White;
			this.m_btnKey6.Icon = null;
			this.m_btnKey6.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKey6.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKey6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKey6.ImeMode")));
			this.m_btnKey6.InActive = false;
			this.m_btnKey6.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKey6.Location")));
			this.m_btnKey6.Name = "m_btnKey6";
			this.m_btnKey6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKey6.RightToLeft")));
			this.m_btnKey6.Selected = false;
			this.m_btnKey6.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKey6.Size")));
			this.m_btnKey6.TabIndex = ((int)(resources.GetObject("m_btnKey6.TabIndex")));
			this.m_btnKey6.Text = resources.GetString("m_btnKey6.Text");
			this.m_btnKey6.TextCentered = ((bool)(resources.GetObject("m_btnKey6.TextCentered")));
			this.m_btnKey6.TextXOffset = ((int)(resources.GetObject("m_btnKey6.TextXOffset")));
			this.m_btnKey6.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKey6.Visible = ((bool)(resources.GetObject("m_btnKey6.Visible")));
			this.m_btnKey6.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_15;
			this.m_btnKey6.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
			this.m_btnKey6.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
			this.m_btnKey6.Click += new System.EventHandler(this.m_btnKey_Click);
			// 
			// m_btnKey9
			// 
			this.m_btnKey9.AccessibleDescription = resources.GetString("m_btnKey9.AccessibleDescription");
			this.m_btnKey9.AccessibleName = resources.GetString("m_btnKey9.AccessibleName");
			this.m_btnKey9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKey9.Anchor")));
			this.m_btnKey9.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKey9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKey9.BackgroundImage")));
			this.m_btnKey9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKey9.Dock")));
			this.m_btnKey9.Enabled = ((bool)(resources.GetObject("m_btnKey9.Enabled")));
			this.m_btnKey9.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKey9.Font")));
			this.m_btnKey9.ForeColor = System.Drawing.Color.White;
			this.m_btnKey9.Icon = null;
			this.m_btnKey9.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKey9.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKey9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKey9.ImeMode")));
			this.m_btnKey9.InActive = false;
			this.m_btnKey9.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKey9.Location")));
			this.m_btnKey9.Name = "m_btnKey9";
			this.m_btnKey9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKey9.RightToLeft")));
			this.m_btnKey9.Selected = false;
			this.m_btnKey9.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKey9.Size")));
			this.m_btnKey9.TabIndex = ((int)(resources.GetObject("m_btnKey9.TabIndex")));
			this.m_btnKey9.Text = resources.GetString("m_btnKey9.Text");
			this.m_btnKey9.TextCentered = ((bool)(resources.GetObject("m_btnKey9.TextCentered")));
			this.m_btnKey9.TextXOffset = ((int)(resources.GetObject("m_btnKey9.TextXOffset")));
			this.m_btnKey9.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKey9.Visible = ((bool)(resources.GetObject("m_btnKey9.Visible")));
			this.m_btnKey9.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_15;
			this.m_btnKey9.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
			this.m_btnKey9.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
			this.m_btnKey9.Click += new System.EventHandler(this.m_btnKey_Click);
			// 
			// m_btnKey0
			// 
			this.m_btnKey0.AccessibleDescription = resources.GetString("m_btnKey0.AccessibleDescription");
			this.m_btnKey0.AccessibleName = resources.GetString("m_btnKey0.AccessibleName");
			this.m_btnKey0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKey0.Anchor")));
			this.m_btnKey0.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKey0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKey0.BackgroundImage")));
			this.m_btnKey0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKey0.Dock")));
			this.m_btnKey0.Enabled = ((bool)(resources.GetObject("m_btnKey0.Enabled")));
			this.m_btnKey0.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKey0.Font")));
			this.m_btnKey0.ForeColor = System.Drawing.Color.White;
			this.m_btnKey0.Icon = null;
			this.m_btnKey0.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKey0.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKey0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKey0.ImeMode")));
			this.m_btnKey0.InActive = false;
			this.m_btnKey0.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKey0.Location")));
			this.m_btnKey0.Name = "m_btnKey0";
			this.m_btnKey0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKey0.RightToLeft")));
			this.m_btnKey0.Selected = false;
			this.m_btnKey0.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKey0.Size")));
			this.m_btnKey0.TabIndex = ((int)(resources.GetObject("m_btnKey0.TabIndex")));
			this.m_btnKey0.Text = resources.GetString("m_btnKey0.Text");
			this.m_btnKey0.TextCentered = ((bool)(resources.GetObject("m_btnKey0.TextCentered")));
			this.m_btnKey0.TextXOffset = ((int)(resources.GetObject("m_btnKey0.TextXOffset")));
			this.m_btnKey0.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKey0.Visible = ((bool)(resources.GetObject("m_btnKey0.Visible")));
			this.m_btnKey0.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_15;
			this.m_btnKey0.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
			this.m_btnKey0.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
			this.m_btnKey0.Click += new System.EventHandler(this.m_btnKey_Click);
			// 
			// m_btnKeyDot
			// 
			this.m_btnKeyDot.AccessibleDescription = resources.GetString("m_btnKeyDot.AccessibleDescription");
			this.m_btnKeyDot.AccessibleName = resources.GetString("m_btnKeyDot.AccessibleName");
			this.m_btnKeyDot.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKeyDot.Anchor")));
			this.m_btnKeyDot.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKeyDot.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKeyDot.BackgroundImage")));
			this.m_btnKeyDot.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKeyDot.Dock")));
			this.m_btnKeyDot.Enabled = ((bool)(resources.GetObject("m_btnKeyDot.Enabled")));
			this.m_btnKeyDot.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKeyDot.Font")));
			this.m_btnKeyDot.ForeColor = System.Drawing.Color.White;
			this.m_btnKeyDot.Icon = null;
			this.m_btnKeyDot.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKeyDot.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKeyDot.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKeyDot.ImeMode")));
			this.m_btnKeyDot.InActive = false;
			this.m_btnKeyDot.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKeyDot.Location")));
			this.m_btnKeyDot.Name = "m_btnKeyDot";
			this.m_btnKeyDot.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKeyDot.RightToLeft")));
			this.m_btnKeyDot.Selected = false;
			this.m_btnKeyDot.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKeyDot.Size")));
			this.m_btnKeyDot.TabIndex = ((int)(resources.GetObject("m_btnKeyDot.TabIndex")));
			this.m_btnKeyDot.Text = resources.GetString("m_btnKeyDot.Text");
			this.m_btnKeyDot.TextCentered = ((bool)(resources.GetObject("m_btnKeyDot.TextCentered")));
			this.m_btnKeyDot.TextXOffset = ((int)(resources.GetObject("m_btnKeyDot.TextXOffset")));
			this.m_btnKeyDot.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKeyDot.Visible = ((bool)(resources.GetObject("m_btnKeyDot.Visible")));
			this.m_btnKeyDot.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_15;
			this.m_btnKeyDot.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
			this.m_btnKeyDot.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
			this.m_btnKeyDot.Click += new System.EventHandler(this.m_btnKeyDot_Click);
			// 
			// m_btnKeyPlusMinus
			// 
			this.m_btnKeyPlusMinus.AccessibleDescription = resources.GetString("m_btnKeyPlusMinus.AccessibleDescription");
			this.m_btnKeyPlusMinus.AccessibleName = resources.GetString("m_btnKeyPlusMinus.AccessibleName");
			this.m_btnKeyPlusMinus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKeyPlusMinus.Anchor")));
			this.m_btnKeyPlusMinus.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKeyPlusMinus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKeyPlusMinus.BackgroundImage")));
			this.m_btnKeyPlusMinus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKeyPlusMinus.Dock")));
			this.m_btnKeyPlusMinus.Enabled = ((bool)(resources.GetObject("m_btnKeyPlusMinus.Enabled")));
			this.m_btnKeyPlusMinus.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKeyPlusMinus.Font")));
			this.m_btnKeyPlusMinus.ForeColor = System.Drawing.Color.White;
			this.m_btnKeyPlusMinus.Icon = null;
			this.m_btnKeyPlusMinus.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKeyPlusMinus.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKeyPlusMinus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKeyPlusMinus.ImeMode")));
			this.m_btnKeyPlusMinus.InActive = false;
			this.m_btnKeyPlusMinus.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKeyPlusMinus.Location")));
			this.m_btnKeyPlusMinus.Name = "m_btnKeyPlusMinus";
			this.m_btnKeyPlusMinus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKeyPlusMinus.RightToLeft")));
			this.m_btnKeyPlusMinus.Selected = false;
			this.m_btnKeyPlusMinus.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKeyPlusMinus.Size")));
			this.m_btnKeyPlusMinus.TabIndex = ((int)(resources.GetObject("m_btnKeyPlusMinus.TabIndex")));
			this.m_btnKeyPlusMinus.Text = resources.GetString("m_btnKeyPlusMinus.Text");
			this.m_btnKeyPlusMinus.TextCentered = ((bool)(resources.GetObject("m_btnKeyPlusMinus.TextCentered")));
			this.m_btnKeyPlusMinus.TextXOffset = ((int)(resources.GetObject("m_btnKeyPlusMinus.TextXOffset")));
			this.m_btnKeyPlusMinus.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKeyPlusMinus.Visible = ((bool)(resources.GetObject("m_btnKeyPlusMinus.Visible")));
			this.m_btnKeyPlusMinus.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_15;
			this.m_btnKeyPlusMinus.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
			this.m_btnKeyPlusMinus.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
			this.m_btnKeyPlusMinus.Click += new System.EventHandler(this.m_btnKeyPlusMinus_Click);
			// 
			// m_btnKeyClr
			// 
			this.m_btnKeyClr.AccessibleDescription = resources.GetString("m_btnKeyClr.AccessibleDescription");
			this.m_btnKeyClr.AccessibleName = resources.GetString("m_btnKeyClr.AccessibleName");
			this.m_btnKeyClr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKeyClr.Anchor")));
			this.m_btnKeyClr.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKeyClr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKeyClr.BackgroundImage")));
			this.m_btnKeyClr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKeyClr.Dock")));
			this.m_btnKeyClr.Enabled = ((bool)(resources.GetObject("m_btnKeyClr.Enabled")));
			this.m_btnKeyClr.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKeyClr.Font")));
			this.m_btnKeyClr.ForeColor = System.Drawing.Color.White;
			this.m_btnKeyClr.Icon = null;
			this.m_btnKeyClr.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKeyClr.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKeyClr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKeyClr.ImeMode")));
			this.m_btnKeyClr.InActive = false;
			this.m_btnKeyClr.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKeyClr.Location")));
			this.m_btnKeyClr.Name = "m_btnKeyClr";
			this.m_btnKeyClr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKeyClr.RightToLeft")));
			this.m_btnKeyClr.Selected = false;
			this.m_btnKeyClr.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKeyClr.Size")));
			this.m_btnKeyClr.TabIndex = ((int)(resources.GetObject("m_btnKeyClr.TabIndex")));
			this.m_btnKeyClr.Text = resources.GetString("m_btnKeyClr.Text");
			this.m_btnKeyClr.TextCentered = ((bool)(resources.GetObject("m_btnKeyClr.TextCentered")));
			this.m_btnKeyClr.TextXOffset = ((int)(resources.GetObject("m_btnKeyClr.TextXOffset")));
			this.m_btnKeyClr.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKeyClr.Visible = ((bool)(resources.GetObject("m_btnKeyClr.Visible")));
			this.m_btnKeyClr.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_12;
			this.m_btnKeyClr.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
			this.m_btnKeyClr.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
			this.m_btnKeyClr.Click += new System.EventHandler(this.m_btnKeyClr_Click);
			// 
			// m_btnKeyEnter
			// 
			this.m_btnKeyEnter.AccessibleDescription = resources.GetString("m_btnKeyEnter.AccessibleDescription");
			this.m_btnKeyEnter.AccessibleName = resources.GetString("m_btnKeyEnter.AccessibleName");
			this.m_btnKeyEnter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKeyEnter.Anchor")));
			this.m_btnKeyEnter.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKeyEnter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKeyEnter.BackgroundImage")));
			this.m_btnKeyEnter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKeyEnter.Dock")));
			this.m_btnKeyEnter.Enabled = ((bool)(resources.GetObject("m_btnKeyEnter.Enabled")));
			this.m_btnKeyEnter.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKeyEnter.Font")));
			this.m_btnKeyEnter.ForeColor = System.Drawing.Color.White;
			this.m_btnKeyEnter.Icon = null;
			this.m_btnKeyEnter.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKeyEnter.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKeyEnter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKeyEnter.ImeMode")));
			this.m_btnKeyEnter.InActive = false;
			this.m_btnKeyEnter.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKeyEnter.Location")));
			this.m_btnKeyEnter.Name = "m_btnKeyEnter";
			this.m_btnKeyEnter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKeyEnter.RightToLeft")));
			this.m_btnKeyEnter.Selected = false;
			this.m_btnKeyEnter.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKeyEnter.Size")));
			this.m_btnKeyEnter.TabIndex = ((int)(resources.GetObject("m_btnKeyEnter.TabIndex")));
			this.m_btnKeyEnter.Text = resources.GetString("m_btnKeyEnter.Text");
			this.m_btnKeyEnter.TextCentered = ((bool)(resources.GetObject("m_btnKeyEnter.TextCentered")));
			this.m_btnKeyEnter.TextXOffset = ((int)(resources.GetObject("m_btnKeyEnter.TextXOffset")));
			this.m_btnKeyEnter.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKeyEnter.Visible = ((bool)(resources.GetObject("m_btnKeyEnter.Visible")));
			this.m_btnKeyEnter.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_12;
			this.m_btnKeyEnter.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
			this.m_btnKeyEnter.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
			this.m_btnKeyEnter.Click += new System.EventHandler(this.m_btnKeyEnter_Click);
			// 
			// m_lblValue
			// 
			this.m_lblValue.AccessibleDescription = resources.GetString("m_lblValue.AccessibleDescription");
			this.m_lblValue.AccessibleName = resources.GetString("m_lblValue.AccessibleName");
			this.m_lblValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblValue.Anchor")));
			this.m_lblValue.AutoSize = ((bool)(resources.GetObject("m_lblValue.AutoSize")));
			this.m_lblValue.BackColor = System.Drawing.Color.Transparent;
			this.m_lblValue.BorderColor = System.Drawing.Color.Red;
			this.m_lblValue.CausesValidation = false;
			this.m_lblValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblValue.Dock")));
			this.m_lblValue.Enabled = ((bool)(resources.GetObject("m_lblValue.Enabled")));
			this.m_lblValue.Font = ((System.Drawing.Font)(resources.GetObject("m_lblValue.Font")));
			this.m_lblValue.Image = ((System.Drawing.Image)(resources.GetObject("m_lblValue.Image")));
			this.m_lblValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblValue.ImageAlign")));
			this.m_lblValue.ImageIndex = ((int)(resources.GetObject("m_lblValue.ImageIndex")));
			this.m_lblValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblValue.ImeMode")));
			this.m_lblValue.Location = ((System.Drawing.Point)(resources.GetObject("m_lblValue.Location")));
			this.m_lblValue.Name = "m_lblValue";
			this.m_lblValue.PaintBorder = false;
			this.m_lblValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblValue.RightToLeft")));
			this.m_lblValue.Size = ((System.Drawing.Size)(resources.GetObject("m_lblValue.Size")));
			this.m_lblValue.TabIndex = ((int)(resources.GetObject("m_lblValue.TabIndex")));
			this.m_lblValue.Text = resources.GetString("m_lblValue.Text");
			this.m_lblValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblValue.TextAlign")));
			this.m_lblValue.Visible = ((bool)(resources.GetObject("m_lblValue.Visible")));
			this.m_lblValue.AlraLioFontSize = EFontSize.SIZE_15;
			this.m_lblValue.AlraLioFontType = EFontType.SYSTEM;
			// 
			// m_btnKeyBoardUpArrow
			// 
			this.m_btnKeyBoardUpArrow.AccessibleDescription = resources.GetString("m_btnKeyBoardUpArrow.AccessibleDescription");
			this.m_btnKeyBoardUpArrow.AccessibleName = resources.GetString("m_btnKeyBoardUpArrow.AccessibleName");
			this.m_btnKeyBoardUpArrow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKeyBoardUpArrow.Anchor")));
			this.m_btnKeyBoardUpArrow.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKeyBoardUpArrow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKeyBoardUpArrow.BackgroundImage")));
			this.m_btnKeyBoardUpArrow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKeyBoardUpArrow.Dock")));
			this.m_btnKeyBoardUpArrow.Enabled = ((bool)(resources.GetObject("m_btnKeyBoardUpArrow.Enabled")));
			this.m_btnKeyBoardUpArrow.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKeyBoardUpArrow.Font")));
			this.m_btnKeyBoardUpArrow.Icon = null;
			this.m_btnKeyBoardUpArrow.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKeyBoardUpArrow.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKeyBoardUpArrow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKeyBoardUpArrow.ImeMode")));
			this.m_btnKeyBoardUpArrow.InActive = false;
			this.m_btnKeyBoardUpArrow.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKeyBoardUpArrow.Location")));
			this.m_btnKeyBoardUpArrow.Name = "m_btnKeyBoardUpArrow";
			this.m_btnKeyBoardUpArrow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKeyBoardUpArrow.RightToLeft")));
			this.m_btnKeyBoardUpArrow.Selected = false;
			this.m_btnKeyBoardUpArrow.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKeyBoardUpArrow.Size")));
			this.m_btnKeyBoardUpArrow.TabIndex = ((int)(resources.GetObject("m_btnKeyBoardUpArrow.TabIndex")));
			this.m_btnKeyBoardUpArrow.Text = resources.GetString("m_btnKeyBoardUpArrow.Text");
			this.m_btnKeyBoardUpArrow.TextCentered = ((bool)(resources.GetObject("m_btnKeyBoardUpArrow.TextCentered")));
			this.m_btnKeyBoardUpArrow.TextXOffset = ((int)(resources.GetObject("m_btnKeyBoardUpArrow.TextXOffset")));
			this.m_btnKeyBoardUpArrow.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKeyBoardUpArrow.Visible = ((bool)(resources.GetObject("m_btnKeyBoardUpArrow.Visible")));
			this.m_btnKeyBoardUpArrow.AlraLioFontSize = EFontSize.SIZE_15;
			this.m_btnKeyBoardUpArrow.AlraLioFontStyle = EFontStyle.BOLD;
			this.m_btnKeyBoardUpArrow.AlraLioFontType = EFontType.SYSTEM;
			this.m_btnKeyBoardUpArrow.Click += new System.EventHandler(this.m_btnKeyUp_Click);
			// 
			// m_btnKeyBoardDownArrow
			// 
			this.m_btnKeyBoardDownArrow.AccessibleDescription = resources.GetString("m_btnKeyBoardDownArrow.AccessibleDescription");
			this.m_btnKeyBoardDownArrow.AccessibleName = resources.GetString("m_btnKeyBoardDownArrow.AccessibleName");
			this.m_btnKeyBoardDownArrow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnKeyBoardDownArrow.Anchor")));
			this.m_btnKeyBoardDownArrow.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKeyBoardDownArrow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnKeyBoardDownArrow.BackgroundImage")));
			this.m_btnKeyBoardDownArrow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnKeyBoardDownArrow.Dock")));
			this.m_btnKeyBoardDownArrow.Enabled = ((bool)(resources.GetObject("m_btnKeyBoardDownArrow.Enabled")));
			this.m_btnKeyBoardDownArrow.Font = ((System.Drawing.Font)(resources.GetObject("m_btnKeyBoardDownArrow.Font")));
			this.m_btnKeyBoardDownArrow.Icon = null;
			this.m_btnKeyBoardDownArrow.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnKeyBoardDownArrow.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnKeyBoardDownArrow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnKeyBoardDownArrow.ImeMode")));
			this.m_btnKeyBoardDownArrow.InActive = false;
			this.m_btnKeyBoardDownArrow.Location = ((System.Drawing.Point)(resources.GetObject("m_btnKeyBoardDownArrow.Location")));
			this.m_btnKeyBoardDownArrow.Name = "m_btnKeyBoardDownArrow";
			this.m_btnKeyBoardDownArrow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnKeyBoardDownArrow.RightToLeft")));
			this.m_btnKeyBoardDownArrow.Selected = false;
			this.m_btnKeyBoardDownArrow.Size = ((System.Drawing.Size)(resources.GetObject("m_btnKeyBoardDownArrow.Size")));
			this.m_btnKeyBoardDownArrow.TabIndex = ((int)(resources.GetObject("m_btnKeyBoardDownArrow.TabIndex")));
			this.m_btnKeyBoardDownArrow.Text = resources.GetString("m_btnKeyBoardDownArrow.Text");
			this.m_btnKeyBoardDownArrow.TextCentered = ((bool)(resources.GetObject("m_btnKeyBoardDownArrow.TextCentered")));
			this.m_btnKeyBoardDownArrow.TextXOffset = ((int)(resources.GetObject("m_btnKeyBoardDownArrow.TextXOffset")));
			this.m_btnKeyBoardDownArrow.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnKeyBoardDownArrow.Visible = ((bool)(resources.GetObject("m_btnKeyBoardDownArrow.Visible")));
			this.m_btnKeyBoardDownArrow.AlraLioFontSize = EFontSize.SIZE_15;
			this.m_btnKeyBoardDownArrow.AlraLioFontStyle = EFontStyle.BOLD;
			this.m_btnKeyBoardDownArrow.AlraLioFontType = EFontType.SYSTEM;
			this.m_btnKeyBoardDownArrow.Click += new System.EventHandler(this.m_btnKeyDown_Click);
			// 
			// NumericKeyPadPanel
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.m_btnKeyBoardDownArrow);
			this.Controls.Add(this.m_btnKeyBoardUpArrow);
			this.Controls.Add(this.m_lblValue);
			this.Controls.Add(this.m_btnKeyEnter);
			this.Controls.Add(this.m_btnKeyClr);
			this.Controls.Add(this.m_btnKeyDot);
			this.Controls.Add(this.m_btnKey1);
			this.Controls.Add(this.m_btnKey2);
			this.Controls.Add(this.m_btnKey3);
			this.Controls.Add(this.m_btnKey4);
			this.Controls.Add(this.m_btnKey7);
			this.Controls.Add(this.m_btnKey5);
			this.Controls.Add(this.m_btnKey8);
			this.Controls.Add(this.m_btnKey6);
			this.Controls.Add(this.m_btnKey9);
			this.Controls.Add(this.m_btnKey0);
			this.Controls.Add(this.m_btnKeyPlusMinus);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "NumericKeyPadPanel";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion

		private void KeyDownHandler( object sender, KeyEventArgs e )
		{
			// KeyData includes modifier keys, so Shift+Return does not match here.
			if( e.KeyData == Keys.Return )	// Enter.
			{
				FireKeyEnter();
			}
			else
			if( (e.KeyData == Keys.OemPeriod) || (e.KeyData == Keys.Decimal))	// decimal separator
			{
				UpdateKeyDot();
			}
			else
			if( e.KeyData == Keys.Delete )	// Clear, delete.
			{
				UpdateClrKey();
			}
			else
			if( (e.KeyValue > 47) && (e.KeyValue < 58) )	// From 0 to 9.
			{
				UpdateValueKey( e.KeyValue - 48 );
			}
			else
			if( (e.KeyValue > 95) && (e.KeyValue < 106) )	// From NumPad.
			{
				UpdateValueKey( e.KeyValue - 96 );
			}
		}
	}
}
