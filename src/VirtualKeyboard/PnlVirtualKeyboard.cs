/*
 * Provides a touch keyboard panel with a title label, a text box and letter, digit, punctuation,
 * Space, Delete, Clear, Enter and Cancel keys. Key clicks never edit the text box themselves: each
 * key raises an event, and a subscriber must change the text, for example through SetText. The
 * text box's TextChanged is re-raised as eTextModified carrying GetText(). Focus is kept in the
 * text box from three places: its Leave handler, OnPaint and PlaceCursorAtEndOfTextBox. Reset
 * restores the length limit, title, masking and Enter state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;


namespace AlraLio.UI.VirtualKeyboard
{
	#region Class Doc
	/// <summary>
	/// PnlVirtualKeyboard contains a text box and a keyboard used to enter text into the text box 
	/// </summary>
	#endregion
	public class PnlVirtualKeyboard : ScalablePanel
	{
		#region Controls
		/// <summary>
		/// Letter keys; each Click handler sends the uppercase letter through FireChar.
		/// </summary>
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnA;
		private AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthBlue m_btnDelete;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnB;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnC;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnD;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnE;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnF;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnG;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnH;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnI;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnR;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnQ;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnP;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnO;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnN;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnM;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnL;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnK;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnJ;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnZ;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnY;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnX;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnW;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnV;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnU;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnT;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnS;
		/// <summary>
		/// Digit keys, green; each sends its digit character through FireChar.
		/// </summary>
		private AlraLio.UI.Scalable.Control.BtnKeyGreen m_btn1;
		private AlraLio.UI.Scalable.Control.BtnKeyGreen m_btn2;
		private AlraLio.UI.Scalable.Control.BtnKeyGreen m_btn3;
		private AlraLio.UI.Scalable.Control.BtnKeyGreen m_btn6;
		private AlraLio.UI.Scalable.Control.BtnKeyGreen m_btn5;
		private AlraLio.UI.Scalable.Control.BtnKeyGreen m_btn4;
		private AlraLio.UI.Scalable.Control.BtnKeyGreen m_btn9;
		private AlraLio.UI.Scalable.Control.BtnKeyGreen m_btn8;
		private AlraLio.UI.Scalable.Control.BtnKeyGreen m_btn7;
		private AlraLio.UI.Scalable.Control.BtnKeyGreen m_btn0;
		/// <summary>
		/// Four-key-wide Space key; it sends ' ' like any character key.
		/// </summary>
		private AlraLio.UI.Scalable.Control.BtnKey4xWidthBlue m_btnSpace;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnDash;
		private AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthBlue m_btnClear;
		private AlraLio.UI.Scalable.Control.BtnCancel m_btnCancel;
		private AlraLio.UI.Scalable.Control.ScalableLabel m_lblTitle;
		/// <summary>
		/// Enter key; its Enabled state is set by EnableEnterButton, which the PasswordChar setter
		/// and Reset also call.
		/// </summary>
		private AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGreen m_btnEnter;
		private AlraLio.UI.Scalable.Control.BtnKeyGreen m_btnPeriod;
		/// <summary>
		/// Holds the entered text; MaxLength, PasswordChar and Text are read and written through
		/// the properties and methods below.
		/// </summary>
		private AlraLio.UI.Scalable.Control.ScalableTextBox m_txtBox;
		#endregion
		#region Events
		/// <summary>
		/// Occurs when the Enter button is clicked
		/// </summary>
		public event EnterFired eEnterFiredEvent;
		/// <summary>
		/// Occurs when Cancel button is clicked
		/// </summary>
		public event CancelFired eCancelFiredEvent;
		/// <summary>
		/// Occurs when the Delete button is clicked
		/// </summary>
		public event DeleteFired eDeleteFiredEvent;
		/// <summary>
		/// Occurs when the Clear button is clicked
		/// </summary>
		public event ClearFired eClearFiredEvent;
		/// <summary>
		/// Occurs when one of the keyboard keys is clicked
		/// </summary>
		public event CharFired eCharFiredEvent;
		/// <summary>
		/// Occurs whenever the displayed text is changed
		/// </summary>
		public event TextModified eTextModified;
		#endregion
		#region Constructor
		#region Class Doc
		/// <summary>
		/// Initializes a new instance of the <see cref="PnlVirtualKeyboard"/> class.
		/// </summary>
		#endregion
		public PnlVirtualKeyboard()
		{
			// Must run first, since it creates m_txtBox; subscribing before it would dereference
			// null.
			InitializeComponent();
			// Whenever the text box loses focus, LostInputFocus pulls focus straight back.
			m_txtBox.Leave += new EventHandler(LostInputFocus);
			// Forwards every text change, whether from a subscriber's SetText or typing, to
			// eTextModified.
			m_txtBox.TextChanged += new EventHandler(InputModified);
		}
		#endregion
		#region Window Layout
		#region Class Doc
		/// <summary>
		/// Resets this instance.
		/// </summary>
		#endregion
		public virtual void Reset()
		{
			// Default limit of 24 characters, applied as TextBox.MaxLength.
			MaxCharsAllowed = 24;
			VKTitle = String.Empty;
			// Writes the text box directly rather than through the PasswordChar property, so the
			// setter's Enter toggle does not run; a 0 char shows text unmasked.
			m_txtBox.PasswordChar = (char)0;
			// Clears any lingering highlight on Enter before it is re-enabled on the next line.
			m_btnEnter.Selected = false;
			EnableEnterButton(true);
		}

		/// <summary>
		/// Positions the cursor at the end of current text in the text box.
		/// </summary>
		public void PlaceCursorAtEndOfTextBox()
		{
			// Focus must come first so the END key sent next reaches the text box rather than
			// whichever control was active.
			EnsureFocus();
			SendKeys.Send("{END}");
		}
        #region Class Doc
        /// <summary>
        /// InitializeComponent all window components/controls.
        /// </summary>
        #endregion
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlVirtualKeyboard));
            this.m_btnA = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnDelete = new AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthBlue();
            this.m_btnB = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnC = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnD = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnE = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnF = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnG = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnH = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnI = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnR = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnQ = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnP = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnO = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnN = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnM = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnL = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnK = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnJ = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnZ = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnY = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnX = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnW = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnV = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnU = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnT = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnS = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnCancel = new AlraLio.UI.Scalable.Control.BtnCancel();
            this.m_btn1 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
            this.m_btn2 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
            this.m_btn3 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
            this.m_btn6 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
            this.m_btn5 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
            this.m_btn4 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
            this.m_btn9 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
            this.m_btn8 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
            this.m_btn7 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
            this.m_btn0 = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
            this.m_btnSpace = new AlraLio.UI.Scalable.Control.BtnKey4xWidthBlue();
            this.m_btnDash = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
            this.m_btnClear = new AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthBlue();
            this.m_lblTitle = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_btnEnter = new AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGreen();
            this.m_btnPeriod = new AlraLio.UI.Scalable.Control.BtnKeyGreen();
            this.m_txtBox = new AlraLio.UI.Scalable.Control.ScalableTextBox();
            this.SuspendLayout();
            // 
            // m_btnA
            // 
            resources.ApplyResources(this.m_btnA, "m_btnA");
            this.m_btnA.BackColor = System.Drawing.Color.DimGray;
            this.m_btnA.ForeColor = System.Drawing.Color.White;
            this.m_btnA.Icon = null;
            this.m_btnA.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnA.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnA.InActive = false;
            this.m_btnA.Name = "m_btnA";
            this.m_btnA.Selected = false;
            this.m_btnA.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnA.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnA.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnA.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnA.Click += new System.EventHandler(this.m_btnA_Click);
            // 
            // m_btnDelete
            // 
            resources.ApplyResources(this.m_btnDelete, "m_btnDelete");
            this.m_btnDelete.BackColor = System.Drawing.Color.DimGray;
            this.m_btnDelete.ForeColor = System.Drawing.Color.White;
            this.m_btnDelete.Icon = null;
            this.m_btnDelete.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnDelete.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnDelete.InActive = false;
            this.m_btnDelete.Name = "m_btnDelete";
            this.m_btnDelete.Selected = false;
            this.m_btnDelete.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnDelete.AlraLioFontSize = EFontSize.SIZE_16;
            this.m_btnDelete.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnDelete.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnDelete.Click += new System.EventHandler(this.m_btnDelete_Click);
            // 
            // m_btnB
            // 
            resources.ApplyResources(this.m_btnB, "m_btnB");
            this.m_btnB.BackColor = System.Drawing.Color.DimGray;
            this.m_btnB.ForeColor = System.Drawing.Color.White;
            this.m_btnB.Icon = null;
            this.m_btnB.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnB.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnB.InActive = false;
            this.m_btnB.Name = "m_btnB";
            this.m_btnB.Selected = false;
            this.m_btnB.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnB.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnB.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnB.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnB.Click += new System.EventHandler(this.m_btnB_Click);
            // 
            // m_btnC
            // 
            resources.ApplyResources(this.m_btnC, "m_btnC");
            this.m_btnC.BackColor = System.Drawing.Color.DimGray;
            this.m_btnC.ForeColor = System.Drawing.Color.White;
            this.m_btnC.Icon = null;
            this.m_btnC.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnC.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnC.InActive = false;
            this.m_btnC.Name = "m_btnC";
            this.m_btnC.Selected = false;
            this.m_btnC.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnC.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnC.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnC.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnC.Click += new System.EventHandler(this.m_btnC_Click);
            // 
            // m_btnD
            // 
            resources.ApplyResources(this.m_btnD, "m_btnD");
            this.m_btnD.BackColor = System.Drawing.Color.DimGray;
            this.m_btnD.ForeColor = System.Drawing.Color.White;
            this.m_btnD.Icon = null;
            this.m_btnD.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnD.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnD.InActive = false;
            this.m_btnD.Name = "m_btnD";
            this.m_btnD.Selected = false;
            this.m_btnD.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnD.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnD.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnD.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnD.Click += new System.EventHandler(this.m_btnD_Click);
            // 
            // m_btnE
            // 
            resources.ApplyResources(this.m_btnE, "m_btnE");
            this.m_btnE.BackColor = System.Drawing.Color.DimGray;
            this.m_btnE.ForeColor = System.Drawing.Color.White;
            this.m_btnE.Icon = null;
            this.m_btnE.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnE.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnE.InActive = false;
            this.m_btnE.Name = "m_btnE";
            this.m_btnE.Selected = false;
            this.m_btnE.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnE.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnE.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnE.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnE.Click += new System.EventHandler(this.m_btnE_Click);
            // 
            // m_btnF
            // 
            resources.ApplyResources(this.m_btnF, "m_btnF");
            this.m_btnF.BackColor = System.Drawing.Color.DimGray;
            this.m_btnF.ForeColor = System.Drawing.Color.White;
            this.m_btnF.Icon = null;
            this.m_btnF.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnF.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnF.InActive = false;
            this.m_btnF.Name = "m_btnF";
            this.m_btnF.Selected = false;
            this.m_btnF.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnF.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnF.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnF.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnF.Click += new System.EventHandler(this.m_btnF_Click);
            // 
            // m_btnG
            // 
            resources.ApplyResources(this.m_btnG, "m_btnG");
            this.m_btnG.BackColor = System.Drawing.Color.DimGray;
            this.m_btnG.ForeColor = System.Drawing.Color.White;
            this.m_btnG.Icon = null;
            this.m_btnG.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnG.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnG.InActive = false;
            this.m_btnG.Name = "m_btnG";
            this.m_btnG.Selected = false;
            this.m_btnG.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnG.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnG.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnG.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnG.Click += new System.EventHandler(this.m_btnG_Click);
            // 
            // m_btnH
            // 
            resources.ApplyResources(this.m_btnH, "m_btnH");
            this.m_btnH.BackColor = System.Drawing.Color.DimGray;
            this.m_btnH.ForeColor = System.Drawing.Color.White;
            this.m_btnH.Icon = null;
            this.m_btnH.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnH.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnH.InActive = false;
            this.m_btnH.Name = "m_btnH";
            this.m_btnH.Selected = false;
            this.m_btnH.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnH.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnH.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnH.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnH.Click += new System.EventHandler(this.m_btnH_Click);
            // 
            // m_btnI
            // 
            resources.ApplyResources(this.m_btnI, "m_btnI");
            this.m_btnI.BackColor = System.Drawing.Color.DimGray;
            this.m_btnI.ForeColor = System.Drawing.Color.White;
            this.m_btnI.Icon = null;
            this.m_btnI.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnI.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnI.InActive = false;
            this.m_btnI.Name = "m_btnI";
            this.m_btnI.Selected = false;
            this.m_btnI.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnI.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnI.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnI.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnI.Click += new System.EventHandler(this.m_btnI_Click);
            // 
            // m_btnR
            // 
            resources.ApplyResources(this.m_btnR, "m_btnR");
            this.m_btnR.BackColor = System.Drawing.Color.DimGray;
            this.m_btnR.ForeColor = System.Drawing.Color.White;
            this.m_btnR.Icon = null;
            this.m_btnR.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnR.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnR.InActive = false;
            this.m_btnR.Name = "m_btnR";
            this.m_btnR.Selected = false;
            this.m_btnR.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnR.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnR.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnR.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnR.Click += new System.EventHandler(this.m_btnR_Click);
            // 
            // m_btnQ
            // 
            resources.ApplyResources(this.m_btnQ, "m_btnQ");
            this.m_btnQ.BackColor = System.Drawing.Color.DimGray;
            this.m_btnQ.ForeColor = System.Drawing.Color.White;
            this.m_btnQ.Icon = null;
            this.m_btnQ.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnQ.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnQ.InActive = false;
            this.m_btnQ.Name = "m_btnQ";
            this.m_btnQ.Selected = false;
            this.m_btnQ.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnQ.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnQ.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnQ.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnQ.Click += new System.EventHandler(this.m_btnQ_Click);
            // 
            // m_btnP
            // 
            resources.ApplyResources(this.m_btnP, "m_btnP");
            this.m_btnP.BackColor = System.Drawing.Color.DimGray;
            this.m_btnP.ForeColor = System.Drawing.Color.White;
            this.m_btnP.Icon = null;
            this.m_btnP.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnP.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnP.InActive = false;
            this.m_btnP.Name = "m_btnP";
            this.m_btnP.Selected = false;
            this.m_btnP.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnP.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnP.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnP.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnP.Click += new System.EventHandler(this.m_btnP_Click);
            // 
            // m_btnO
            // 
            resources.ApplyResources(this.m_btnO, "m_btnO");
            this.m_btnO.BackColor = System.Drawing.Color.DimGray;
            this.m_btnO.ForeColor = System.Drawing.Color.White;
            this.m_btnO.Icon = null;
            this.m_btnO.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnO.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnO.InActive = false;
            this.m_btnO.Name = "m_btnO";
            this.m_btnO.Selected = false;
            this.m_btnO.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnO.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnO.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnO.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnO.Click += new System.EventHandler(this.m_btnO_Click);
            // 
            // m_btnN
            // 
            resources.ApplyResources(this.m_btnN, "m_btnN");
            this.m_btnN.BackColor = System.Drawing.Color.DimGray;
            this.m_btnN.ForeColor = System.Drawing.Color.White;
            this.m_btnN.Icon = null;
            this.m_btnN.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnN.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnN.InActive = false;
            this.m_btnN.Name = "m_btnN";
            this.m_btnN.Selected = false;
            this.m_btnN.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnN.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnN.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnN.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnN.Click += new System.EventHandler(this.m_btnN_Click);
            // 
            // m_btnM
            // 
            resources.ApplyResources(this.m_btnM, "m_btnM");
            this.m_btnM.BackColor = System.Drawing.Color.DimGray;
            this.m_btnM.ForeColor = System.Drawing.Color.White;
            this.m_btnM.Icon = null;
            this.m_btnM.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnM.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnM.InActive = false;
            this.m_btnM.Name = "m_btnM";
            this.m_btnM.Selected = false;
            this.m_btnM.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnM.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnM.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnM.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnM.Click += new System.EventHandler(this.m_btnM_Click);
            // 
            // m_btnL
            // 
            resources.ApplyResources(this.m_btnL, "m_btnL");
            this.m_btnL.BackColor = System.Drawing.Color.DimGray;
            this.m_btnL.ForeColor = System.Drawing.Color.White;
            this.m_btnL.Icon = null;
            this.m_btnL.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnL.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnL.InActive = false;
            this.m_btnL.Name = "m_btnL";
            this.m_btnL.Selected = false;
            this.m_btnL.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnL.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnL.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnL.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnL.Click += new System.EventHandler(this.m_btnL_Click);
            // 
            // m_btnK
            // 
            resources.ApplyResources(this.m_btnK, "m_btnK");
            this.m_btnK.BackColor = System.Drawing.Color.DimGray;
            this.m_btnK.ForeColor = System.Drawing.Color.White;
            this.m_btnK.Icon = null;
            this.m_btnK.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnK.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnK.InActive = false;
            this.m_btnK.Name = "m_btnK";
            this.m_btnK.Selected = false;
            this.m_btnK.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnK.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnK.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnK.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnK.Click += new System.EventHandler(this.m_btnK_Click);
            // 
            // m_btnJ
            // 
            resources.ApplyResources(this.m_btnJ, "m_btnJ");
            this.m_btnJ.BackColor = System.Drawing.Color.DimGray;
            this.m_btnJ.ForeColor = System.Drawing.Color.White;
            this.m_btnJ.Icon = null;
            this.m_btnJ.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnJ.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnJ.InActive = false;
            this.m_btnJ.Name = "m_btnJ";
            this.m_btnJ.Selected = false;
            this.m_btnJ.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnJ.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnJ.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnJ.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnJ.Click += new System.EventHandler(this.m_btnJ_Click);
            // 
            // m_btnZ
            // 
            resources.ApplyResources(this.m_btnZ, "m_btnZ");
            this.m_btnZ.BackColor = System.Drawing.Color.DimGray;
            this.m_btnZ.ForeColor = System.Drawing.Color.White;
            this.m_btnZ.Icon = null;
            this.m_btnZ.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnZ.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnZ.InActive = false;
            this.m_btnZ.Name = "m_btnZ";
            this.m_btnZ.Selected = false;
            this.m_btnZ.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnZ.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnZ.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnZ.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnZ.Click += new System.EventHandler(this.m_btnZ_Click);
            // 
            // m_btnY
            // 
            resources.ApplyResources(this.m_btnY, "m_btnY");
            this.m_btnY.BackColor = System.Drawing.Color.DimGray;
            this.m_btnY.ForeColor = System.Drawing.Color.White;
            this.m_btnY.Icon = null;
            this.m_btnY.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnY.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnY.InActive = false;
            this.m_btnY.Name = "m_btnY";
            this.m_btnY.Selected = false;
            this.m_btnY.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnY.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnY.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnY.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnY.Click += new System.EventHandler(this.m_btnY_Click);
            // 
            // m_btnX
            // 
            resources.ApplyResources(this.m_btnX, "m_btnX");
            this.m_btnX.BackColor = System.Drawing.Color.DimGray;
            this.m_btnX.ForeColor = System.Drawing.Color.White;
            this.m_btnX.Icon = null;
            this.m_btnX.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnX.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnX.InActive = false;
            this.m_btnX.Name = "m_btnX";
            this.m_btnX.Selected = false;
            this.m_btnX.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnX.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnX.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnX.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnX.Click += new System.EventHandler(this.m_btnX_Click);
            // 
            // m_btnW
            // 
            resources.ApplyResources(this.m_btnW, "m_btnW");
            this.m_btnW.BackColor = System.Drawing.Color.DimGray;
            this.m_btnW.ForeColor = System.Drawing.Color.White;
            this.m_btnW.Icon = null;
            this.m_btnW.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnW.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnW.InActive = false;
            this.m_btnW.Name = "m_btnW";
            this.m_btnW.Selected = false;
            this.m_btnW.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnW.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnW.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnW.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnW.Click += new System.EventHandler(this.m_btnW_Click);
            // 
            // m_btnV
            // 
            resources.ApplyResources(this.m_btnV, "m_btnV");
            this.m_btnV.BackColor = System.Drawing.Color.DimGray;
            this.m_btnV.ForeColor = System.Drawing.Color.White;
            this.m_btnV.Icon = null;
            this.m_btnV.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnV.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnV.InActive = false;
            this.m_btnV.Name = "m_btnV";
            this.m_btnV.Selected = false;
            this.m_btnV.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnV.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnV.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnV.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnV.Click += new System.EventHandler(this.m_btnV_Click);
            // 
            // m_btnU
            // 
            resources.ApplyResources(this.m_btnU, "m_btnU");
            this.m_btnU.BackColor = System.Drawing.Color.DimGray;
            this.m_btnU.ForeColor = System.Drawing.Color.White;
            this.m_btnU.Icon = null;
            this.m_btnU.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnU.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnU.InActive = false;
            this.m_btnU.Name = "m_btnU";
            this.m_btnU.Selected = false;
            this.m_btnU.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnU.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnU.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnU.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnU.Click += new System.EventHandler(this.m_btnU_Click);
            // 
            // m_btnT
            // 
            resources.ApplyResources(this.m_btnT, "m_btnT");
            this.m_btnT.BackColor = System.Drawing.Color.DimGray;
            this.m_btnT.ForeColor = System.Drawing.Color.White;
            this.m_btnT.Icon = null;
            this.m_btnT.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnT.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnT.InActive = false;
            this.m_btnT.Name = "m_btnT";
            this.m_btnT.Selected = false;
            this.m_btnT.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnT.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnT.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnT.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnT.Click += new System.EventHandler(this.m_btnT_Click);
            // 
            // m_btnS
            // 
            resources.ApplyResources(this.m_btnS, "m_btnS");
            this.m_btnS.BackColor = System.Drawing.Color.DimGray;
            this.m_btnS.ForeColor = System.Drawing.Color.White;
            this.m_btnS.Icon = null;
            this.m_btnS.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnS.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnS.InActive = false;
            this.m_btnS.Name = "m_btnS";
            this.m_btnS.Selected = false;
            this.m_btnS.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnS.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnS.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnS.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnS.Click += new System.EventHandler(this.m_btnS_Click);
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.m_btnCancel.Icon = null;
            this.m_btnCancel.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnCancel.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnCancel.InActive = false;
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Selected = false;
            this.m_btnCancel.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnCancel.AlraLioFontSize = EFontSize.SIZE_6;
            this.m_btnCancel.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnCancel.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // m_btn1
            // 
            resources.ApplyResources(this.m_btn1, "m_btn1");
            this.m_btn1.BackColor = System.Drawing.Color.DimGray;
            this.m_btn1.ForeColor = System.Drawing.Color.White;
            this.m_btn1.Icon = null;
            this.m_btn1.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btn1.IconSize = new System.Drawing.Size(0, 0);
            this.m_btn1.InActive = false;
            this.m_btn1.Name = "m_btn1";
            this.m_btn1.Selected = false;
            this.m_btn1.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btn1.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btn1.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btn1.AlraLioFontType = EFontType.SYSTEM;
            this.m_btn1.Click += new System.EventHandler(this.m_btn1_Click);
            // 
            // m_btn2
            // 
            resources.ApplyResources(this.m_btn2, "m_btn2");
            this.m_btn2.BackColor = System.Drawing.Color.DimGray;
            this.m_btn2.ForeColor = System.Drawing.Color.White;
            this.m_btn2.Icon = null;
            this.m_btn2.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btn2.IconSize = new System.Drawing.Size(0, 0);
            this.m_btn2.InActive = false;
            this.m_btn2.Name = "m_btn2";
            this.m_btn2.Selected = false;
            this.m_btn2.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btn2.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btn2.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btn2.AlraLioFontType = EFontType.SYSTEM;
            this.m_btn2.Click += new System.EventHandler(this.m_btn2_Click);
            // 
            // m_btn3
            // 
            resources.ApplyResources(this.m_btn3, "m_btn3");
            this.m_btn3.BackColor = System.Drawing.Color.DimGray;
            this.m_btn3.ForeColor = System.Drawing.Color.White;
            this.m_btn3.Icon = null;
            this.m_btn3.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btn3.IconSize = new System.Drawing.Size(0, 0);
            this.m_btn3.InActive = false;
            this.m_btn3.Name = "m_btn3";
            this.m_btn3.Selected = false;
            this.m_btn3.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btn3.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btn3.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btn3.AlraLioFontType = EFontType.SYSTEM;
            this.m_btn3.Click += new System.EventHandler(this.m_btn3_Click);
            // 
            // m_btn6
            // 
            resources.ApplyResources(this.m_btn6, "m_btn6");
            this.m_btn6.BackColor = System.Drawing.Color.DimGray;
            this.m_btn6.ForeColor = System.Drawing.Color.White;
            this.m_btn6.Icon = null;
            this.m_btn6.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btn6.IconSize = new System.Drawing.Size(0, 0);
            this.m_btn6.InActive = false;
            this.m_btn6.Name = "m_btn6";
            this.m_btn6.Selected = false;
            this.m_btn6.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btn6.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btn6.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btn6.AlraLioFontType = EFontType.SYSTEM;
            this.m_btn6.Click += new System.EventHandler(this.m_btn6_Click);
            // 
            // m_btn5
            // 
            resources.ApplyResources(this.m_btn5, "m_btn5");
            this.m_btn5.BackColor = System.Drawing.Color.DimGray;
            this.m_btn5.ForeColor = System.Drawing.Color.White;
            this.m_btn5.Icon = null;
            this.m_btn5.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btn5.IconSize = new System.Drawing.Size(0, 0);
            this.m_btn5.InActive = false;
            this.m_btn5.Name = "m_btn5";
            this.m_btn5.Selected = false;
            this.m_btn5.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btn5.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btn5.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btn5.AlraLioFontType = EFontType.SYSTEM;
            this.m_btn5.Click += new System.EventHandler(this.m_btn5_Click);
            // 
            // m_btn4
            // 
            resources.ApplyResources(this.m_btn4, "m_btn4");
            this.m_btn4.BackColor = System.Drawing.Color.DimGray;
            this.m_btn4.ForeColor = System.Drawing.Color.White;
            this.m_btn4.Icon = null;
            this.m_btn4.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btn4.IconSize = new System.Drawing.Size(0, 0);
            this.m_btn4.InActive = false;
            this.m_btn4.Name = "m_btn4";
            this.m_btn4.Selected = false;
            this.m_btn4.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btn4.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btn4.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btn4.AlraLioFontType = EFontType.SYSTEM;
            this.m_btn4.Click += new System.EventHandler(this.m_btn4_Click);
            // 
            // m_btn9
            // 
            resources.ApplyResources(this.m_btn9, "m_btn9");
            this.m_btn9.BackColor = System.Drawing.Color.DimGray;
            this.m_btn9.ForeColor = System.Drawing.Color.White;
            this.m_btn9.Icon = null;
            this.m_btn9.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btn9.IconSize = new System.Drawing.Size(0, 0);
            this.m_btn9.InActive = false;
            this.m_btn9.Name = "m_btn9";
            this.m_btn9.Selected = false;
            this.m_btn9.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btn9.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btn9.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btn9.AlraLioFontType = EFontType.SYSTEM;
            this.m_btn9.Click += new System.EventHandler(this.m_btn9_Click);
            // 
            // m_btn8
            // 
            resources.ApplyResources(this.m_btn8, "m_btn8");
            this.m_btn8.BackColor = System.Drawing.Color.DimGray;
            this.m_btn8.ForeColor = System.Drawing.Color.White;
            this.m_btn8.Icon = null;
            this.m_btn8.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btn8.IconSize = new System.Drawing.Size(0, 0);
            this.m_btn8.InActive = false;
            this.m_btn8.Name = "m_btn8";
            this.m_btn8.Selected = false;
            this.m_btn8.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btn8.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btn8.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btn8.AlraLioFontType = EFontType.SYSTEM;
            this.m_btn8.Click += new System.EventHandler(this.m_btn8_Click);
            // 
            // m_btn7
            // 
            resources.ApplyResources(this.m_btn7, "m_btn7");
            this.m_btn7.BackColor = System.Drawing.Color.DimGray;
            this.m_btn7.ForeColor = System.Drawing.Color.White;
            this.m_btn7.Icon = null;
            this.m_btn7.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btn7.IconSize = new System.Drawing.Size(0, 0);
            this.m_btn7.InActive = false;
            this.m_btn7.Name = "m_btn7";
            this.m_btn7.Selected = false;
            this.m_btn7.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btn7.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btn7.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btn7.AlraLioFontType = EFontType.SYSTEM;
            this.m_btn7.Click += new System.EventHandler(this.m_btn7_Click);
            // 
            // m_btn0
            // 
            resources.ApplyResources(this.m_btn0, "m_btn0");
            this.m_btn0.BackColor = System.Drawing.Color.DimGray;
            this.m_btn0.ForeColor = System.Drawing.Color.White;
            this.m_btn0.Icon = null;
            this.m_btn0.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btn0.IconSize = new System.Drawing.Size(0, 0);
            this.m_btn0.InActive = false;
            this.m_btn0.Name = "m_btn0";
            this.m_btn0.Selected = false;
            this.m_btn0.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btn0.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btn0.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btn0.AlraLioFontType = EFontType.SYSTEM;
            this.m_btn0.Click += new System.EventHandler(this.m_btn0_Click);
            // 
            // m_btnSpace
            // 
            resources.ApplyResources(this.m_btnSpace, "m_btnSpace");
            this.m_btnSpace.BackColor = System.Drawing.Color.DimGray;
            this.m_btnSpace.ForeColor = System.Drawing.Color.White;
            this.m_btnSpace.Icon = null;
            this.m_btnSpace.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnSpace.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnSpace.InActive = false;
            this.m_btnSpace.Name = "m_btnSpace";
            this.m_btnSpace.Selected = false;
            this.m_btnSpace.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnSpace.AlraLioFontSize = EFontSize.SIZE_16;
            this.m_btnSpace.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnSpace.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnSpace.Click += new System.EventHandler(this.m_btnSpace_Click);
            // 
            // m_btnDash
            // 
            resources.ApplyResources(this.m_btnDash, "m_btnDash");
            this.m_btnDash.BackColor = System.Drawing.Color.DimGray;
            this.m_btnDash.ForeColor = System.Drawing.Color.White;
            this.m_btnDash.Icon = null;
            this.m_btnDash.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnDash.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnDash.InActive = false;
            this.m_btnDash.Name = "m_btnDash";
            this.m_btnDash.Selected = false;
            this.m_btnDash.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnDash.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnDash.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnDash.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnDash.Click += new System.EventHandler(this.m_btnDash_Click);
            // 
            // m_btnClear
            // 
            resources.ApplyResources(this.m_btnClear, "m_btnClear");
            this.m_btnClear.BackColor = System.Drawing.Color.DimGray;
            this.m_btnClear.ForeColor = System.Drawing.Color.White;
            this.m_btnClear.Icon = null;
            this.m_btnClear.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnClear.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnClear.InActive = false;
            this.m_btnClear.Name = "m_btnClear";
            this.m_btnClear.Selected = false;
            this.m_btnClear.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnClear.AlraLioFontSize = EFontSize.SIZE_16;
            this.m_btnClear.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnClear.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnClear.Click += new System.EventHandler(this.m_btnClear_Click);
            // 
            // m_lblTitle
            // 
            this.m_lblTitle.BackColor = System.Drawing.Color.DimGray;
            this.m_lblTitle.BorderColor = System.Drawing.Color.Red;
            this.m_lblTitle.CausesValidation = false;
            resources.ApplyResources(this.m_lblTitle, "m_lblTitle");
            this.m_lblTitle.ForeColor = System.Drawing.Color.White;
            this.m_lblTitle.Name = "m_lblTitle";
            this.m_lblTitle.PaintBorder = false;
            this.m_lblTitle.AlraLioFontSize = EFontSize.SIZE_16;
            this.m_lblTitle.AlraLioFontType = EFontType.SYSTEM;
            // 
            // m_btnEnter
            // 
            resources.ApplyResources(this.m_btnEnter, "m_btnEnter");
            this.m_btnEnter.BackColor = System.Drawing.Color.Transparent;
            this.m_btnEnter.ForeColor = System.Drawing.Color.White;
            this.m_btnEnter.Icon = null;
            this.m_btnEnter.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnEnter.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnEnter.InActive = false;
            this.m_btnEnter.Name = "m_btnEnter";
            this.m_btnEnter.Selected = false;
            this.m_btnEnter.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnEnter.AlraLioFontSize = EFontSize.SIZE_16;
            this.m_btnEnter.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnEnter.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnEnter.Click += new System.EventHandler(this.m_btnEnter_Click);
            // 
            // m_btnPeriod
            // 
            resources.ApplyResources(this.m_btnPeriod, "m_btnPeriod");
            this.m_btnPeriod.BackColor = System.Drawing.Color.DimGray;
            this.m_btnPeriod.ForeColor = System.Drawing.Color.White;
            this.m_btnPeriod.Icon = null;
            this.m_btnPeriod.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnPeriod.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnPeriod.InActive = false;
            this.m_btnPeriod.Name = "m_btnPeriod";
            this.m_btnPeriod.Selected = false;
            this.m_btnPeriod.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnPeriod.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnPeriod.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnPeriod.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnPeriod.Click += new System.EventHandler(this.m_btnPeriod_Click);
            // 
            // m_txtBox
            // 
            resources.ApplyResources(this.m_txtBox, "m_txtBox");
            this.m_txtBox.ForeColor = System.Drawing.Color.Black;
            this.m_txtBox.IgnoreClick = true;
            this.m_txtBox.Name = "m_txtBox";
            this.m_txtBox.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_txtBox.AlraLioFontType = EFontType.SYSTEM;
            // 
            // PnlVirtualKeyboard
            // 
            this.BackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_txtBox);
            this.Controls.Add(this.m_btnPeriod);
            this.Controls.Add(this.m_btnEnter);
            this.Controls.Add(this.m_lblTitle);
            this.Controls.Add(this.m_btnDash);
            this.Controls.Add(this.m_btnSpace);
            this.Controls.Add(this.m_btn0);
            this.Controls.Add(this.m_btn9);
            this.Controls.Add(this.m_btn8);
            this.Controls.Add(this.m_btn7);
            this.Controls.Add(this.m_btn6);
            this.Controls.Add(this.m_btn5);
            this.Controls.Add(this.m_btn4);
            this.Controls.Add(this.m_btn3);
            this.Controls.Add(this.m_btn2);
            this.Controls.Add(this.m_btn1);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnZ);
            this.Controls.Add(this.m_btnY);
            this.Controls.Add(this.m_btnX);
            this.Controls.Add(this.m_btnW);
            this.Controls.Add(this.m_btnV);
            this.Controls.Add(this.m_btnU);
            this.Controls.Add(this.m_btnT);
            this.Controls.Add(this.m_btnS);
            this.Controls.Add(this.m_btnR);
            this.Controls.Add(this.m_btnQ);
            this.Controls.Add(this.m_btnP);
            this.Controls.Add(this.m_btnO);
            this.Controls.Add(this.m_btnN);
            this.Controls.Add(this.m_btnM);
            this.Controls.Add(this.m_btnL);
            this.Controls.Add(this.m_btnK);
            this.Controls.Add(this.m_btnJ);
            this.Controls.Add(this.m_btnI);
            this.Controls.Add(this.m_btnH);
            this.Controls.Add(this.m_btnG);
            this.Controls.Add(this.m_btnF);
            this.Controls.Add(this.m_btnE);
            this.Controls.Add(this.m_btnD);
            this.Controls.Add(this.m_btnC);
            this.Controls.Add(this.m_btnB);
            this.Controls.Add(this.m_btnDelete);
            this.Controls.Add(this.m_btnA);
            this.Controls.Add(this.m_btnClear);
            this.Name = "PnlVirtualKeyboard";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets or sets the max chars allowed in the embeded text box.
		/// </summary>
		/// 
		/// <value>The max chars allowed.</value>
		public virtual int MaxCharsAllowed
		{
			// The limit lives only in the text box; no separate field is kept.
			get
			{
				return m_txtBox.MaxLength;
			}
			set
			{
				m_txtBox.MaxLength = value;
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// Sets the text for embedded text box.
		/// </summary>
		/// <param name="value">The text.</param>
		public void SetText(string value)
		{
			// Assigning a different value raises TextChanged, so eTextModified fires with the new
			// text.
			m_txtBox.Text = value;
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.Paint"></see> event.
		/// </summary>
		/// <param name="e">A <see cref="T:System.Windows.Forms.PaintEventArgs"></see> that contains the event data.</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Every repaint pulls focus back to the text box if it has strayed.
			EnsureFocus();
		}
		#endregion
		#region Event Handlers
		/// <summary>
		/// Gets or sets the password char to be displayed in the embedded textbox.
		/// </summary>
		/// <value>The password char.</value>
		public char PasswordChar
		{
			get
			{
				return m_txtBox.PasswordChar;
			}
			set
			{
				m_txtBox.PasswordChar = value;

				// The property is read back after the write, so the check sees the text box's
				// value. For example, setting '*' enables Enter, while setting '\0' disables it.
				if (PasswordChar == '\0')
				{
					EnableEnterButton(false);
				}
				else
				{
					EnableEnterButton(true);
				}
			}
		}
		#endregion

		private void m_btnCancel_Click(object sender, EventArgs e)
		{
			// With no subscriber, Cancel does nothing.
			if (eCancelFiredEvent != null)
			{
				eCancelFiredEvent();
			}
		}

		private void m_btnDelete_Click(object sender, EventArgs e)
		{
			// Drops the key's selected look before notifying, so a subscriber's work is not shown
			// with Delete still highlighted; the text itself is left for the subscriber to change.
			m_btnDelete.Selected = false;
			if (eDeleteFiredEvent != null)
			{
				eDeleteFiredEvent();
			}
		}

		/// <summary>
		/// Inserts the cursor back into the text box as needed.
		/// </summary>
		public virtual void EnsureFocus()
		{
			// Calls Focus only when needed, so repeated calls from OnPaint do not re-focus a box
			// that already has focus.
			if (!m_txtBox.Focused)
			{
				m_txtBox.Focus();
			}
		}

		#region Alpha Keys
		private void m_btnA_Click(object sender, EventArgs e)
		{
			// Only raises eCharFiredEvent; the letter reaches the text box only if a subscriber
			// inserts it.
			FireChar('A');
		}

		private void m_btnB_Click(object sender, EventArgs e)
		{
			FireChar('B');
		}

		private void m_btnC_Click(object sender, EventArgs e)
		{
			FireChar('C');
		}

		private void m_btnD_Click(object sender, EventArgs e)
		{
			FireChar('D');
		}

		private void m_btnE_Click(object sender, EventArgs e)
		{
			FireChar('E');
		}

		private void m_btnF_Click(object sender, EventArgs e)
		{
			FireChar('F');
		}

		private void m_btnG_Click(object sender, EventArgs e)
		{
			FireChar('G');
		}

		private void m_btnH_Click(object sender, EventArgs e)
		{
			FireChar('H');
		}

		private void m_btnI_Click(object sender, EventArgs e)
		{
			FireChar('I');
		}

		private void m_btnJ_Click(object sender, EventArgs e)
		{
			FireChar('J');
		}

		private void m_btnK_Click(object sender, EventArgs e)
		{
			FireChar('K');
		}

		private void m_btnL_Click(object sender, EventArgs e)
		{
			FireChar('L');
		}

		private void m_btnM_Click(object sender, EventArgs e)
		{
			FireChar('M');
		}

		private void m_btnN_Click(object sender, EventArgs e)
		{
			FireChar('N');
		}

		private void m_btnO_Click(object sender, EventArgs e)
		{
			FireChar('O');
		}

		private void m_btnP_Click(object sender, EventArgs e)
		{
			FireChar('P');
		}

		private void m_btnQ_Click(object sender, EventArgs e)
		{
			FireChar('Q');
		}

		private void m_btnR_Click(object sender, EventArgs e)
		{
			FireChar('R');
		}

		private void m_btnS_Click(object sender, EventArgs e)
		{
			FireChar('S');
		}

		private void m_btnT_Click(object sender, EventArgs e)
		{
			FireChar('T');
		}

		private void m_btnU_Click(object sender, EventArgs e)
		{
			FireChar('U');
		}

		private void m_btnV_Click(object sender, EventArgs e)
		{
			FireChar('V');
		}

		private void m_btnW_Click(object sender, EventArgs e)
		{
			FireChar('W');
		}

		private void m_btnX_Click(object sender, EventArgs e)
		{
			FireChar('X');
		}

		private void m_btnY_Click(object sender, EventArgs e)
		{
			FireChar('Y');
		}

		private void m_btnZ_Click(object sender, EventArgs e)
		{
			FireChar('Z');
		}

		/// <summary>
		/// Shared path for all character keys; with no subscriber the key press is dropped and the
		/// text stays the same.
		/// </summary>
		private void FireChar(Char c)
		{
			if (eCharFiredEvent != null)
			{
				eCharFiredEvent(c);
			}
		}
		#endregion

		private void m_btnEnter_Click(object sender, EventArgs e)
		{
			// Only notifies subscribers; the current text is left for them to read through
			// GetText.
			if (eEnterFiredEvent != null)
			{
				eEnterFiredEvent();
			}
		}

		#region Numeric Key Handlers
		private void m_btn1_Click(object sender, EventArgs e)
		{
			FireChar('1');
		}

		private void m_btn2_Click(object sender, EventArgs e)
		{
			FireChar('2');
		}

		private void m_btn3_Click(object sender, EventArgs e)
		{
			FireChar('3');
		}

		private void m_btn4_Click(object sender, EventArgs e)
		{
			FireChar('4');
		}

		private void m_btn5_Click(object sender, EventArgs e)
		{
			FireChar('5');
		}

		private void m_btn6_Click(object sender, EventArgs e)
		{
			FireChar('6');
		}

		private void m_btn7_Click(object sender, EventArgs e)
		{
			FireChar('7');
		}

		private void m_btn8_Click(object sender, EventArgs e)
		{
			FireChar('8');
		}

		private void m_btn9_Click(object sender, EventArgs e)
		{
			FireChar('9');
		}

		private void m_btn0_Click(object sender, EventArgs e)
		{
			FireChar('0');
		}

		private void m_btnSpace_Click(object sender, EventArgs e)
		{
			// Space goes through FireChar like any other character.
			FireChar(' ');
		}
		#endregion
		
		/// <summary>
		/// Enables the enter button.
		/// </summary>
		/// <param name="bEnable">if set to <c>true</c> [b enable].</param>
		public void EnableEnterButton(bool bEnable)
		{
			// Also called by Reset and by the PasswordChar setter, so a later call from either
			// overrides an earlier one.
			m_btnEnter.Enabled = bEnable;
		}

		private void m_btnDash_Click(object sender, EventArgs e)
		{
			// Sends '-' through FireChar.
			FireChar('-');
		}

		private void m_btnClear_Click(object sender, EventArgs e)
		{
			// As with Delete, clears the selected look before the event; clearing the text is left
			// to the subscriber.
			m_btnClear.Selected = false;
			if (eClearFiredEvent != null)
			{
				eClearFiredEvent();
			}
		}

		private void m_btnPeriod_Click(object sender, EventArgs e)
		{
			// Sends '.' through FireChar.
			FireChar('.');
		}

		/// <summary>
		/// (For convenience) Gets or sets the displayed title label
		/// </summary>
		public string VKTitle
		{
			get
			{
				return m_lblTitle.Text;
			}
			set
			{
				// Reset sets this to String.Empty.
				m_lblTitle.Text = value;
			}
		}

		/// <summary>
		/// (For convenience) Gets or sets the visibility of the Cancel button
		/// </summary>
		[Description("Whether or not this Keypad contains a cancel button")]
		[Category("Layout")]
		[DefaultValue(true)]
		[RefreshProperties(RefreshProperties.Repaint)]
		public bool CancelVisible
		{
			get
			{
				return m_btnCancel.Visible;
			}
			set
			{
				// Hiding the button leaves eCancelFiredEvent defined but unreachable from the
				// panel.
				m_btnCancel.Visible = value;
			}
		}

		/// <summary>
		/// Losts the input focus.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void LostInputFocus(object sender, EventArgs e)
		{
			// Runs from the text box's Leave event, so focus returns to it as soon as it moves
			// elsewhere.
			m_txtBox.Focus();
		}

		/// <summary>
		/// Inputs the modified.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void InputModified(object sender, EventArgs e)
		{
			if (eTextModified != null)
			{
				// GetText is virtual, so an override in a subclass decides the string that
				// subscribers receive.
				eTextModified(GetText());
			}
		}

		/// <summary>
		/// Gets the text.
		/// </summary>
		/// <returns></returns>
		public virtual string GetText()
		{
			// Returns the text box contents unmasked, even when PasswordChar hides them on screen.
			return m_txtBox.Text;
		}

		/// <summary>
		/// Delegate types for the panel's events; only CharFired and TextModified carry data, the
		/// pressed character and the current text.
		/// </summary>
		public delegate void CancelFired();
		public delegate void CharFired(Char c);
		public delegate void ClearFired();
		public delegate void DeleteFired();
		public delegate void EnterFired();
		public delegate void TextModified(string strValue);


	}
}
