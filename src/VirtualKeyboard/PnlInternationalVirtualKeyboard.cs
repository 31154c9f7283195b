/*
 * Lays out a full on-screen keyboard with a title label and one input textbox, and turns button
 * presses into events for an owning control instead of editing the text itself. Character, space
 * and arrow keys share CharacterClicked, which reports the button's position in m_arrBtns through
 * eFireIndexEvent; the owner decides what that index means, writes text back with SetText and can
 * relabel keys with SetButtonText using the same indices. Shift, control/alt, backspace, cancel
 * and enter each raise their own event, and enter passes the current text. Focus is pulled back
 * into the textbox when it leaves and on every paint.
 */
namespace AlraLio.UI.VirtualKeyboard
{
	#region Using
	using System;
	using System.Collections;
	using AlraLio.UI.Scalable.Control;
	#endregion Using

	/// <summary>
	/// A virtual keyboard that is accessible from the front panel, and usable with a USB keyboard.
	/// <BR><BR><B>Requirement:</B> Must have at least this many characters defined:
	/// <table border="1">
	///		<tr><td>0-9</td></tr>
	///		<tr><td>A-Z</td></tr>
	///		<tr><td>a-z</td></tr>
	///		<tr><td>! @ # $ % ^ &amp; * ( ) - _ = + [ ] &lt; &gt; / \ | { } ; : ' " , . ?</td></tr>
	///		<tr><td>~ ` (space)</td></tr>
	/// </table>
	/// </summary>
	public class PnlInternationalVirtualKeyboard : AlraLio.UI.Scalable.Control.ScalablePanel
	{
		#region Virtual Keyboard Members

		#region Members

		/// <summary>
		/// Declaration of buttons used in this component.
		/// </summary>
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btn1;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btn2;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btn3;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btn6;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btn5;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btn4;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btn9;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btn8;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btn7;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btn0;
		/// <summary>
		/// The space key is a wider button type but is still in m_arrBtns and shares
		/// CharacterClicked with the character keys.
		/// </summary>
		private AlraLio.UI.Scalable.Control.BtnKey4xWidthBlue m_btnSpace;
		private AlraLio.UI.Scalable.Control.BtnKeyBoardBackspace m_btnBackspace;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnMinus;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnEqual;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnP;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnO;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnI;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnU;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnY;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnT;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnR;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnE;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnW;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnQ;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnSlash;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnRightBracket;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnLeftBracket;
		/// <summary>
		/// The two shift keys are not in m_arrBtns; their highlighted state is set only through
		/// UpdateToggleKeys, never by their own click handler.
		/// </summary>
		private AlraLio.UI.Scalable.Control.BtnKeyBoardShift m_btnLeftShift;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnBackSlash;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnPeriod;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnComma;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnM;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnN;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnB;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnV;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnC;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnX;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnZ;
		private AlraLio.UI.Scalable.Control.BtnKeyBoardShift m_btnRightShift;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnBackTick;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnTick;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnSemiColon;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnL;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnK;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnJ;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnH;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnG;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnF;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnD;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnS;
		private AlraLio.UI.Scalable.Control.BtnKeyBlue m_btnA;
		private AlraLio.UI.Scalable.Control.BtnKeyBoardRightArrow m_btnRight;
		private AlraLio.UI.Scalable.Control.BtnKeyBoardLeftArrow m_btnLeft;
		/// <summary>
		/// Like the shift keys, the control/alt pair is outside m_arrBtns and is only highlighted
		/// through UpdateToggleKeys.
		/// </summary>
		private AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthBlue m_btnControlAltLeft;
		private AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthBlue m_btnControlAltRight;
		/// <summary>
		/// Enter is not in m_arrBtns; its enabled state is driven by EnableEnterButton and by the
		/// PasswordChar setter.
		/// </summary>
		private AlraLio.UI.Scalable.Control.BtnKeyBoardEnter m_btnEnter;
		/// <summary>
		/// Cancel is not in m_arrBtns; its visibility is exposed through CancelVisible.
		/// </summary>
		private AlraLio.UI.Scalable.Control.BtnCancel m_btnCancel;
		private AlraLio.UI.Scalable.Control.BtnKeyBoardUpArrow m_btnUp;
		private AlraLio.UI.Scalable.Control.BtnKeyBoardDownArrow m_btnDown;

		/// <summary>
		/// Delegate that tells our parent to fire an on backspace event.
		/// </summary>
		public delegate void BackspaceFired();

		/// <summary>
		/// Event for our owner to attach to, to be notified when the backspace key is pressed.
		/// </summary>
		public event BackspaceFired eBackspaceFiredEvent;

		/// <summary>
		/// Delegate used to notify suscribers that our cancel button has been pressed.
		/// </summary>
		public delegate void CancelFired();

		/// <summary>
		/// Event for our owner to attach to, to be notified when the cancel key is pressed.
		/// </summary>
		public event CancelFired eCancelFiredEvent;

		/// <summary>
		/// Delegate used to notify suscribers that our alt control button has been pressed.
		/// </summary>
		public delegate void ControlAltFired();

		/// <summary>
		/// Event for our owner to attach to, to be notified when the alt control key is pressed.
		/// </summary>
		public event ControlAltFired eControlAltFiredEvent;

		/// <summary>
		/// Delegate used to notify suscribers that our enter button has been pressed.
		/// </summary>
		public delegate void EnterFired(string strValue);

		/// <summary>
		/// Event for our owner to attach to, to be notified when the enter key is pressed..
		/// </summary>
		public event EnterFired eEnterFiredEvent;

		/// <summary>
		/// Delegate used to notify subscribers of the index of the last key pressed.
		/// </summary>
		/// <param name="iIndex">Index selected</param>
		public delegate void FireIndexEvent(int iIndex);

		/// <summary>
		/// Event for our owner to attach to, to be notified when the keyboard is clicked
		/// through programmatic means.
		/// </summary>
		public event FireIndexEvent eFireIndexEvent;

		/// <summary>
		/// Delegate that tells our parent to fire an on shift event.
		/// </summary>
		public delegate void ShiftFired();

		/// <summary>
		/// Event for our owner to attach to, to be notified when the shift key is pressed.
		/// </summary>
		public event ShiftFired eShiftFiredEvent;

		/// <summary>
		/// Label which displays the title of this keyboard.
		/// </summary>
		private AlraLio.UI.Scalable.Control.ScalableLabel m_lblTitle;

		/// <summary>
		/// Stores all of the button objects in an easy to get at place.  The order of the  objects is the same order
		/// that the buttons were added in IntializeComponent.
		/// </summary>
		private System.Collections.ArrayList m_arrBtns;

		/// <summary>
		/// Default value for new textboxes
		/// </summary>
		public static readonly int DefaultMaxCharacters = 24;

		/// <summary>
		/// Textbox which holds the entered text.
		/// </summary>
		private AlraLio.UI.Scalable.Control.ScalableTextBox m_textBoxInput;

		/// <summary>
		/// Delegate to tell subscribers that the text has changed.
		/// </summary>
		/// <param name="strValue">Value of change causing this event to fire</param>
		public delegate void TextModified(string strValue);

		/// <summary>
		/// On text change event.
		/// </summary>
		public event TextModified eTextModified;

		#endregion Members

		#region Constructors

		/// <summary>
		/// Constructor.  Initializes the keyboard and gives it default values.
		/// </summary>
		public PnlInternationalVirtualKeyboard()
		{
			// Must run first: it creates every button and the textbox, so the event subscriptions
			// and list entries below would otherwise see null fields.
			InitializeComponent();

			// NOTE: If you add a button, add its object to the m_arrBtns!
			m_textBoxInput.Leave += new System.EventHandler(LostInputFocus);
			// TextChanged fires for programmatic changes through SetText as well as for typing, so
			// eTextModified also reports text set by the owner or by Reset.
			m_textBoxInput.TextChanged += new System.EventHandler(InputModified);
			// NOTE: If you add a button or change the order that you add them to m_arrBtns, then
			// change ScanCodes in the VKScancode class.
			this.m_arrBtns = new ArrayList();
            // The position of each Add is the index CharacterClicked reports and SetButtonText
            // accepts: backtick 0, digits 1 to 9 at 1 to 9, zero at 10, minus 11, equal 12,
            // backspace 13, Q to P at 14 to 23, brackets 24 and 25, slash 26, A to L at 27 to 35,
            // semicolon 36, tick 37, Z to M at 38 to 44, comma 45, period 46, backslash 47, space
            // 48, arrows 49 to 52.
            m_arrBtns.Add(m_btnBackTick);
			m_arrBtns.Add(m_btn1);
			m_arrBtns.Add(m_btn2);
			m_arrBtns.Add(m_btn3);
			m_arrBtns.Add(m_btn4);
			m_arrBtns.Add(m_btn5);
			m_arrBtns.Add(m_btn6);
			m_arrBtns.Add(m_btn7);
			m_arrBtns.Add(m_btn8);
			m_arrBtns.Add(m_btn9);
			m_arrBtns.Add(m_btn0);
			m_arrBtns.Add(m_btnMinus);
            m_arrBtns.Add(m_btnEqual);
			// Backspace occupies index 13, but its Click goes to m_btnBackspace_Click, so
			// CharacterClicked never reports 13; later indices still count it.
			m_arrBtns.Add(m_btnBackspace);
			m_arrBtns.Add(m_btnQ);
			m_arrBtns.Add(m_btnW);
			m_arrBtns.Add(m_btnE);
			m_arrBtns.Add(m_btnR);
			m_arrBtns.Add(m_btnT);
			m_arrBtns.Add(m_btnY);
			m_arrBtns.Add(m_btnU);
			m_arrBtns.Add(m_btnI);
			m_arrBtns.Add(m_btnO);
			m_arrBtns.Add(m_btnP);
            // Brackets and slash sit between P and A, so the A key is 27, not 24.
            m_arrBtns.Add(m_btnLeftBracket);
            m_arrBtns.Add(m_btnRightBracket);
            m_arrBtns.Add(m_btnSlash);
			m_arrBtns.Add(m_btnA);
			m_arrBtns.Add(m_btnS);
			m_arrBtns.Add(m_btnD);
			m_arrBtns.Add(m_btnF);
			m_arrBtns.Add(m_btnG);
			m_arrBtns.Add(m_btnH);
			m_arrBtns.Add(m_btnJ);
			m_arrBtns.Add(m_btnK);
			m_arrBtns.Add(m_btnL);
			m_arrBtns.Add(m_btnSemiColon);
			m_arrBtns.Add(m_btnTick);
			m_arrBtns.Add(m_btnZ);
			m_arrBtns.Add(m_btnX);
			m_arrBtns.Add(m_btnC);
			m_arrBtns.Add(m_btnV);
			m_arrBtns.Add(m_btnB);
			m_arrBtns.Add(m_btnN);
			m_arrBtns.Add(m_btnM);
			m_arrBtns.Add(m_btnComma);
			m_arrBtns.Add(m_btnPeriod);
			m_arrBtns.Add(m_btnBackSlash);
			// Space is index 48.
			m_arrBtns.Add(m_btnSpace);
			// The four arrow keys take the last indices, 49 to 52, and are reported through the
			// same index event as characters.
			m_arrBtns.Add(m_btnUp);
			m_arrBtns.Add(m_btnDown);
			m_arrBtns.Add(m_btnLeft);
			m_arrBtns.Add(m_btnRight);
		} // END Constructor

        #endregion Constructors

        #region Accessors

		/// <summary>
		/// Resets the control on this panel
		/// </summary>
		public virtual void Reset()
		{
			// A PasswordChar of '\0' turns masking off, so the text shows as typed.
			m_textBoxInput.PasswordChar = '\0';	// Initially, we show anything.
			// Restores the 24-character limit before the text is cleared.
			MaxCharsAllowed = DefaultMaxCharacters;
			VKtTitle = string.Empty;
			// Clearing through SetText raises TextChanged, so eTextModified subscribers receive an
			// empty string. Reset does not touch the enter button's enabled state.
			SetText(string.Empty);
		} // Reset()

		/// <summary>
		/// Character by which all characters are masked.  Note that the default char is '\0' which
		/// means that passwords aren't masked.  This is done so that the alphanumeric chars can be used
		/// as passwords.  Note that the pounds sign ('#') won't work so long as it's set as the default.
		/// </summary>
		public virtual char PasswordChar
		{
			// The mask lives only on the textbox; the panel keeps no copy.
			get { return m_textBoxInput.PasswordChar; }
			set 
			{ 
				m_textBoxInput.PasswordChar = value; 
				// Any assignment, including '\0', re-enables enter, overriding an earlier
				// EnableEnterButton(false).
				EnableEnterButton(true);	// Make sure the enter button is enabled.
			}
		} // PasswordChar

		/// <summary>
		/// Title displayed on this keypad
		/// </summary>
		public string VKtTitle
		{
			// The title is stored only as the label's text, so Reset's empty string blanks the
			// label.
			get { return m_lblTitle.Text; }
			set { m_lblTitle.Text = value; }
		} // VKtTitle
		#endregion Accessors
        #region Virtual Keyboard Event Handlers

        #region OnPaint override

        /// <summary>
        /// Ensures on every paint that the input textbox keeps the focus.
		/// Our EnsureFocus method won't work on its own when you click on a
		/// non-focusable panel.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // Base painting runs first, then focus is checked.
            base.OnPaint(e);
			// Paint happens often, but EnsureFocus acts only when the textbox is not already
			// focused, so repeated paints do not keep reselecting the text.
			EnsureFocus();
        } // OnPaint(...)

        #endregion OnPaint override

        /// <summary>
		/// Defines the max number of allowed characters accepted by the input field.
		/// </summary>
		public virtual int MaxCharsAllowed
		{
			// MaxLength limits what the user types into the textbox; text assigned through SetText
			// is not truncated by it.
			get { return m_textBoxInput.MaxLength; }
			set { m_textBoxInput.MaxLength = value; }
		} // MaxAllowed

        /// <summary>
        /// Public entry point that moves focus to the textbox; OnPaint calls it, and owners may
        /// call it too.
        /// </summary>
        public virtual void EnsureFocus()
		{
			// Only when focus has gone elsewhere, so a caret the user has placed is not disturbed
			// while the box keeps focus.
			if (m_textBoxInput.Focused == false)
			{
				m_textBoxInput.Focus();
				// Selecting everything means the next typed character replaces the whole contents.
				m_textBoxInput.SelectAll();
			}    // END if (m_textBoxInput.Focused == false)
		} // EnsureFocus()

		/// <summary>
		/// Called by our owner to update the state of the toggle keys so they always show up
		/// in the right on state when we tab away and tab back.
		/// </summary>
		/// <param name="bShift">TRUE iff the shift button should be on; FALSE iff it should be off.</param>
		/// <param name="bControlAlt">TRUE iff the alt/control key s/b toggled; FALSE iff s/b not</param>
        public virtual void UpdateToggleKeys(bool bShift, bool bControlAlt)
        {
			// Both shift keys receive the same value so they always look alike; this sets display
			// state only and raises no event.
			m_btnRightShift.Selected = bShift;
			m_btnLeftShift.Selected = bShift;
			// The control/alt pair is kept in step the same way.
			m_btnControlAltLeft.Selected = bControlAlt;
            m_btnControlAltRight.Selected = bControlAlt;
		} // UpdateToggleKeys(...)

        /// <summary>
        /// This updates the text the button shows.  This is used by the keypad so that it can
		/// calculate the proper text for the various buttons.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="iIndex"></param>
        public virtual void SetButtonText(string str, int iIndex)
        {
			// The ArrayList indexer throws for an index below 0 or above 52; the as cast gives
			// null for a button that is not a BtnKeyBlue. Example: SetButtonText("a", 27) relabels
			// the A key.
			AlraLio.UI.Scalable.Control.BtnKeyBlue oButton = m_arrBtns[iIndex] as AlraLio.UI.Scalable.Control.BtnKeyBlue;
			// Entries that fail the cast are skipped silently rather than raising an error.
			if (null != oButton)
			{
				oButton.Text = str;
			}	// END if (null != oButton)
        } // SetButtonText(...)
        #endregion Virtual Keyboard Events Handlers

        #region Windows Form Designer generated code

		// { Begin "Windows Form Designer generated code"
		// ===============================================================
		// ===                                                         ===
		// ===                                                         ===
		// ===                                                         ===
		// === THIS IS THE WINDOWS FORM DESIGNER GENERATED CODE SECTION! ===
		// ===                                                         ===
		// ===                                                         ===
		// ===                                                         ===
		// ===============================================================

		// <summary> 
		// Required method for Designer support - do not modify 
		// the contents of this method with the code editor.
		// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PnlInternationalVirtualKeyboard));
				this.m_btnBackspace = new BtnKeyBoardBackspace();
				this.m_btnCancel = new BtnCancel();
				this.m_btn1 = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btn2 = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btn3 = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btn6 = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btn5 = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btn4 = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btn9 = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btn8 = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btn7 = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btn0 = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnSpace = new BtnKey4xWidthBlue();
				this.m_btnMinus = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnEqual = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnBackTick = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnP = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnO = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnI = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnU = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnY = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnT = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnR = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnE = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnW = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnQ = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnSlash = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnRightBracket = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnLeftBracket = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnLeftShift = new BtnKeyBoardShift();
				this.m_btnBackSlash = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnPeriod = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnComma = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnM = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnN = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnB = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnV = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnC = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnX = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnZ = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnRightShift = new BtnKeyBoardShift();
				this.m_btnTick = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnSemiColon = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnL = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnK = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnJ = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnH = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnG = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnF = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnD = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnS = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnA = new AlraLio.UI.Scalable.Control.BtnKeyBlue();
				this.m_btnEnter = new BtnKeyBoardEnter();
				this.m_btnControlAltLeft = new AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthBlue();
				this.m_btnRight = new BtnKeyBoardRightArrow();
				this.m_btnLeft = new BtnKeyBoardLeftArrow();
				this.m_btnControlAltRight = new AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthBlue();
				this.m_btnUp = new BtnKeyBoardUpArrow();
				this.m_btnDown = new BtnKeyBoardDownArrow();
				this.m_lblTitle = new AlraLio.UI.Scalable.Control.ScalableLabel();
				this.m_textBoxInput = new AlraLio.UI.Scalable.Control.ScalableTextBox();
				this.SuspendLayout();
				// 
				// m_btnBackspace
				// 
				this.m_btnBackspace.AccessibleDescription = ((string)(resources.GetObject("m_btnBackspace.AccessibleDescription")));
				this.m_btnBackspace.AccessibleName = ((string)(resources.GetObject("m_btnBackspace.AccessibleName")));
				this.m_btnBackspace.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnBackspace.Anchor")));
				this.m_btnBackspace.BackColor = System.Drawing.Color.DimGray;
				this.m_btnBackspace.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnBackspace.BackgroundImage")));
				this.m_btnBackspace.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnBackspace.Dock")));
				this.m_btnBackspace.Enabled = ((bool)(resources.GetObject("m_btnBackspace.Enabled")));
				this.m_btnBackspace.Font = ((System.Drawing.Font)(resources.GetObject("m_btnBackspace.Font")));
				this.m_btnBackspace.ForeColor = System.Drawing.Color.White;
				this.m_btnBackspace.Icon = null;
				this.m_btnBackspace.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnBackspace.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnBackspace.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnBackspace.ImeMode")));
				this.m_btnBackspace.InActive = false;
				this.m_btnBackspace.Location = ((System.Drawing.Point)(resources.GetObject("m_btnBackspace.Location")));
				this.m_btnBackspace.Name = "m_btnBackspace";
				this.m_btnBackspace.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnBackspace.RightToLeft")));
				this.m_btnBackspace.Selected = false;
				this.m_btnBackspace.Size = ((System.Drawing.Size)(resources.GetObject("m_btnBackspace.Size")));
				this.m_btnBackspace.TabIndex = ((int)(resources.GetObject("m_btnBackspace.TabIndex")));
				this.m_btnBackspace.Text = resources.GetString("m_btnBackspace.Text");
				this.m_btnBackspace.TextCentered = ((bool)(resources.GetObject("m_btnBackspace.TextCentered")));
				this.m_btnBackspace.TextXOffset = ((int)(resources.GetObject("m_btnBackspace.TextXOffset")));
				this.m_btnBackspace.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnBackspace.Visible = ((bool)(resources.GetObject("m_btnBackspace.Visible")));
				this.m_btnBackspace.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnBackspace.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnBackspace.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnBackspace.Click += new System.EventHandler(this.m_btnBackspace_Click);
				// 
				// m_btnCancel
				// 
				this.m_btnCancel.AccessibleDescription = ((string)(resources.GetObject("m_btnCancel.AccessibleDescription")));
				this.m_btnCancel.AccessibleName = ((string)(resources.GetObject("m_btnCancel.AccessibleName")));
				this.m_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnCancel.Anchor")));
				this.m_btnCancel.BackColor = System.Drawing.Color.DimGray;
				this.m_btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnCancel.BackgroundImage")));
				this.m_btnCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnCancel.Dock")));
				this.m_btnCancel.Enabled = ((bool)(resources.GetObject("m_btnCancel.Enabled")));
				this.m_btnCancel.Font = ((System.Drawing.Font)(resources.GetObject("m_btnCancel.Font")));
				this.m_btnCancel.Icon = null;
				this.m_btnCancel.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnCancel.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnCancel.ImeMode")));
				this.m_btnCancel.InActive = false;
				this.m_btnCancel.Location = ((System.Drawing.Point)(resources.GetObject("m_btnCancel.Location")));
				this.m_btnCancel.Name = "m_btnCancel";
				this.m_btnCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnCancel.RightToLeft")));
				this.m_btnCancel.Selected = false;
				this.m_btnCancel.Size = ((System.Drawing.Size)(resources.GetObject("m_btnCancel.Size")));
				this.m_btnCancel.TabIndex = ((int)(resources.GetObject("m_btnCancel.TabIndex")));
				this.m_btnCancel.Text = resources.GetString("m_btnCancel.Text");
				this.m_btnCancel.TextCentered = ((bool)(resources.GetObject("m_btnCancel.TextCentered")));
				this.m_btnCancel.TextXOffset = ((int)(resources.GetObject("m_btnCancel.TextXOffset")));
				this.m_btnCancel.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnCancel.Visible = ((bool)(resources.GetObject("m_btnCancel.Visible")));
				this.m_btnCancel.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_6;
				this.m_btnCancel.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnCancel.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
				// 
				// m_btn1
				// 
				this.m_btn1.AccessibleDescription = ((string)(resources.GetObject("m_btn1.AccessibleDescription")));
				this.m_btn1.AccessibleName = ((string)(resources.GetObject("m_btn1.AccessibleName")));
				this.m_btn1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btn1.Anchor")));
				this.m_btn1.BackColor = System.Drawing.Color.DimGray;
				this.m_btn1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btn1.BackgroundImage")));
				this.m_btn1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btn1.Dock")));
				this.m_btn1.Enabled = ((bool)(resources.GetObject("m_btn1.Enabled")));
				this.m_btn1.Font = ((System.Drawing.Font)(resources.GetObject("m_btn1.Font")));
				this.m_btn1.ForeColor = System.Drawing.Color.White;
				this.m_btn1.Icon = null;
				this.m_btn1.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btn1.IconSize = new System.Drawing.Size(0, 0);
				this.m_btn1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btn1.ImeMode")));
				this.m_btn1.InActive = false;
				this.m_btn1.Location = ((System.Drawing.Point)(resources.GetObject("m_btn1.Location")));
				this.m_btn1.Name = "m_btn1";
				this.m_btn1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btn1.RightToLeft")));
				this.m_btn1.Selected = false;
				this.m_btn1.Size = ((System.Drawing.Size)(resources.GetObject("m_btn1.Size")));
				this.m_btn1.TabIndex = ((int)(resources.GetObject("m_btn1.TabIndex")));
				this.m_btn1.Text = resources.GetString("m_btn1.Text");
				this.m_btn1.TextCentered = ((bool)(resources.GetObject("m_btn1.TextCentered")));
				this.m_btn1.TextXOffset = ((int)(resources.GetObject("m_btn1.TextXOffset")));
				this.m_btn1.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btn1.Visible = ((bool)(resources.GetObject("m_btn1.Visible")));
				this.m_btn1.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btn1.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btn1.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btn1.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btn2
				// 
				this.m_btn2.AccessibleDescription = ((string)(resources.GetObject("m_btn2.AccessibleDescription")));
				this.m_btn2.AccessibleName = ((string)(resources.GetObject("m_btn2.AccessibleName")));
				this.m_btn2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btn2.Anchor")));
				this.m_btn2.BackColor = System.Drawing.Color.DimGray;
				this.m_btn2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btn2.BackgroundImage")));
				this.m_btn2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btn2.Dock")));
				this.m_btn2.Enabled = ((bool)(resources.GetObject("m_btn2.Enabled")));
				this.m_btn2.Font = ((System.Drawing.Font)(resources.GetObject("m_btn2.Font")));
				this.m_btn2.ForeColor = System.Drawing.Color.White;
				this.m_btn2.Icon = null;
				this.m_btn2.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btn2.IconSize = new System.Drawing.Size(0, 0);
				this.m_btn2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btn2.ImeMode")));
				this.m_btn2.InActive = false;
				this.m_btn2.Location = ((System.Drawing.Point)(resources.GetObject("m_btn2.Location")));
				this.m_btn2.Name = "m_btn2";
				this.m_btn2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btn2.RightToLeft")));
				this.m_btn2.Selected = false;
				this.m_btn2.Size = ((System.Drawing.Size)(resources.GetObject("m_btn2.Size")));
				this.m_btn2.TabIndex = ((int)(resources.GetObject("m_btn2.TabIndex")));
				this.m_btn2.Text = resources.GetString("m_btn2.Text");
				this.m_btn2.TextCentered = ((bool)(resources.GetObject("m_btn2.TextCentered")));
				this.m_btn2.TextXOffset = ((int)(resources.GetObject("m_btn2.TextXOffset")));
				this.m_btn2.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btn2.Visible = ((bool)(resources.GetObject("m_btn2.Visible")));
				this.m_btn2.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btn2.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btn2.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btn2.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btn3
				// 
				this.m_btn3.AccessibleDescription = ((string)(resources.GetObject("m_btn3.AccessibleDescription")));
				this.m_btn3.AccessibleName = ((string)(resources.GetObject("m_btn3.AccessibleName")));
				this.m_btn3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btn3.Anchor")));
				this.m_btn3.BackColor = System.Drawing.Color.DimGray;
				this.m_btn3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btn3.BackgroundImage")));
				this.m_btn3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btn3.Dock")));
				this.m_btn3.Enabled = ((bool)(resources.GetObject("m_btn3.Enabled")));
				this.m_btn3.Font = ((System.Drawing.Font)(resources.GetObject("m_btn3.Font")));
				this.m_btn3.ForeColor = System.Drawing.Color.White;
				this.m_btn3.Icon = null;
				this.m_btn3.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btn3.IconSize = new System.Drawing.Size(0, 0);
				this.m_btn3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btn3.ImeMode")));
				this.m_btn3.InActive = false;
				this.m_btn3.Location = ((System.Drawing.Point)(resources.GetObject("m_btn3.Location")));
				this.m_btn3.Name = "m_btn3";
				this.m_btn3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btn3.RightToLeft")));
				this.m_btn3.Selected = false;
				this.m_btn3.Size = ((System.Drawing.Size)(resources.GetObject("m_btn3.Size")));
				this.m_btn3.TabIndex = ((int)(resources.GetObject("m_btn3.TabIndex")));
				this.m_btn3.Text = resources.GetString("m_btn3.Text");
				this.m_btn3.TextCentered = ((bool)(resources.GetObject("m_btn3.TextCentered")));
				this.m_btn3.TextXOffset = ((int)(resources.GetObject("m_btn3.TextXOffset")));
				this.m_btn3.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btn3.Visible = ((bool)(resources.GetObject("m_btn3.Visible")));
				this.m_btn3.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btn3.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btn3.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btn3.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btn6
				// 
				this.m_btn6.AccessibleDescription = ((string)(resources.GetObject("m_btn6.AccessibleDescription")));
				this.m_btn6.AccessibleName = ((string)(resources.GetObject("m_btn6.AccessibleName")));
				this.m_btn6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btn6.Anchor")));
				this.m_btn6.BackColor = System.Drawing.Color.DimGray;
				this.m_btn6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btn6.BackgroundImage")));
				this.m_btn6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btn6.Dock")));
				this.m_btn6.Enabled = ((bool)(resources.GetObject("m_btn6.Enabled")));
				this.m_btn6.Font = ((System.Drawing.Font)(resources.GetObject("m_btn6.Font")));
				this.m_btn6.ForeColor = System.Drawing.Color.White;
				this.m_btn6.Icon = null;
				this.m_btn6.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btn6.IconSize = new System.Drawing.Size(0, 0);
				this.m_btn6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btn6.ImeMode")));
				this.m_btn6.InActive = false;
				this.m_btn6.Location = ((System.Drawing.Point)(resources.GetObject("m_btn6.Location")));
				this.m_btn6.Name = "m_btn6";
				this.m_btn6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btn6.RightToLeft")));
				this.m_btn6.Selected = false;
				this.m_btn6.Size = ((System.Drawing.Size)(resources.GetObject("m_btn6.Size")));
				this.m_btn6.TabIndex = ((int)(resources.GetObject("m_btn6.TabIndex")));
				this.m_btn6.Text = resources.GetString("m_btn6.Text");
				this.m_btn6.TextCentered = ((bool)(resources.GetObject("m_btn6.TextCentered")));
				this.m_btn6.TextXOffset = ((int)(resources.GetObject("m_btn6.TextXOffset")));
				this.m_btn6.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btn6.Visible = ((bool)(resources.GetObject("m_btn6.Visible")));
				this.m_btn6.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btn6.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btn6.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btn6.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btn5
				// 
				this.m_btn5.AccessibleDescription = ((string)(resources.GetObject("m_btn5.AccessibleDescription")));
				this.m_btn5.AccessibleName = ((string)(resources.GetObject("m_btn5.AccessibleName")));
				this.m_btn5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btn5.Anchor")));
				this.m_btn5.BackColor = System.Drawing.Color.DimGray;
				this.m_btn5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btn5.BackgroundImage")));
				this.m_btn5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btn5.Dock")));
				this.m_btn5.Enabled = ((bool)(resources.GetObject("m_btn5.Enabled")));
				this.m_btn5.Font = ((System.Drawing.Font)(resources.GetObject("m_btn5.Font")));
				this.m_btn5.ForeColor = System.Drawing.Color.White;
				this.m_btn5.Icon = null;
				this.m_btn5.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btn5.IconSize = new System.Drawing.Size(0, 0);
				this.m_btn5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btn5.ImeMode")));
				this.m_btn5.InActive = false;
				this.m_btn5.Location = ((System.Drawing.Point)(resources.GetObject("m_btn5.Location")));
				this.m_btn5.Name = "m_btn5";
				this.m_btn5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btn5.RightToLeft")));
				this.m_btn5.Selected = false;
				this.m_btn5.Size = ((System.Drawing.Size)(resources.GetObject("m_btn5.Size")));
				this.m_btn5.TabIndex = ((int)(resources.GetObject("m_btn5.TabIndex")));
				this.m_btn5.Text = resources.GetString("m_btn5.Text");
				this.m_btn5.TextCentered = ((bool)(resources.GetObject("m_btn5.TextCentered")));
				this.m_btn5.TextXOffset = ((int)(resources.GetObject("m_btn5.TextXOffset")));
				this.m_btn5.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btn5.Visible = ((bool)(resources.GetObject("m_btn5.Visible")));
				this.m_btn5.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btn5.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btn5.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btn5.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btn4
				// 
				this.m_btn4.AccessibleDescription = ((string)(resources.GetObject("m_btn4.AccessibleDescription")));
				this.m_btn4.AccessibleName = ((string)(resources.GetObject("m_btn4.AccessibleName")));
				this.m_btn4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btn4.Anchor")));
				this.m_btn4.BackColor = System.Drawing.Color.DimGray;
				this.m_btn4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btn4.BackgroundImage")));
				this.m_btn4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btn4.Dock")));
				this.m_btn4.Enabled = ((bool)(resources.GetObject("m_btn4.Enabled")));
				this.m_btn4.Font = ((System.Drawing.Font)(resources.GetObject("m_btn4.Font")));
				this.m_btn4.ForeColor = System.Drawing.Color.White;
				this.m_btn4.Icon = null;
				this.m_btn4.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btn4.IconSize = new System.Drawing.Size(0, 0);
				this.m_btn4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btn4.ImeMode")));
				this.m_btn4.InActive = false;
				this.m_btn4.Location = ((System.Drawing.Point)(resources.GetObject("m_btn4.Location")));
				this.m_btn4.Name = "m_btn4";
				this.m_btn4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btn4.RightToLeft")));
				this.m_btn4.Selected = false;
				this.m_btn4.Size = ((System.Drawing.Size)(resources.GetObject("m_btn4.Size")));
				this.m_btn4.TabIndex = ((int)(resources.GetObject("m_btn4.TabIndex")));
				this.m_btn4.Text = resources.GetString("m_btn4.Text");
				this.m_btn4.TextCentered = ((bool)(resources.GetObject("m_btn4.TextCentered")));
				this.m_btn4.TextXOffset = ((int)(resources.GetObject("m_btn4.TextXOffset")));
				this.m_btn4.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btn4.Visible = ((bool)(resources.GetObject("m_btn4.Visible")));
				this.m_btn4.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btn4.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btn4.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btn4.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btn9
				// 
				this.m_btn9.AccessibleDescription = ((string)(resources.GetObject("m_btn9.AccessibleDescription")));
				this.m_btn9.AccessibleName = ((string)(resources.GetObject("m_btn9.AccessibleName")));
				this.m_btn9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btn9.Anchor")));
				this.m_btn9.BackColor = System.Drawing.Color.DimGray;
				this.m_btn9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btn9.BackgroundImage")));
				this.m_btn9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btn9.Dock")));
				this.m_btn9.Enabled = ((bool)(resources.GetObject("m_btn9.Enabled")));
				this.m_btn9.Font = ((System.Drawing.Font)(resources.GetObject("m_btn9.Font")));
				this.m_btn9.ForeColor = System.Drawing.Color.White;
				this.m_btn9.Icon = null;
				this.m_btn9.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btn9.IconSize = new System.Drawing.Size(0, 0);
				this.m_btn9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btn9.ImeMode")));
				this.m_btn9.InActive = false;
				this.m_btn9.Location = ((System.Drawing.Point)(resources.GetObject("m_btn9.Location")));
				this.m_btn9.Name = "m_btn9";
				this.m_btn9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btn9.RightToLeft")));
				this.m_btn9.Selected = false;
				this.m_btn9.Size = ((System.Drawing.Size)(resources.GetObject("m_btn9.Size")));
				this.m_btn9.TabIndex = ((int)(resources.GetObject("m_btn9.TabIndex")));
				this.m_btn9.Text = resources.GetString("m_btn9.Text");
				this.m_btn9.TextCentered = ((bool)(resources.GetObject("m_btn9.TextCentered")));
				this.m_btn9.TextXOffset = ((int)(resources.GetObject("m_btn9.TextXOffset")));
				this.m_btn9.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btn9.Visible = ((bool)(resources.GetObject("m_btn9.Visible")));
				this.m_btn9.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btn9.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btn9.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btn9.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btn8
				// 
				this.m_btn8.AccessibleDescription = ((string)(resources.GetObject("m_btn8.AccessibleDescription")));
				this.m_btn8.AccessibleName = ((string)(resources.GetObject("m_btn8.AccessibleName")));
				this.m_btn8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btn8.Anchor")));
				this.m_btn8.BackColor = System.Drawing.Color.DimGray;
				this.m_btn8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btn8.BackgroundImage")));
				this.m_btn8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btn8.Dock")));
				this.m_btn8.Enabled = ((bool)(resources.GetObject("m_btn8.Enabled")));
				this.m_btn8.Font = ((System.Drawing.Font)(resources.GetObject("m_btn8.Font")));
				this.m_btn8.ForeColor = System.Drawing.Color.White;
				this.m_btn8.Icon = null;
				this.m_btn8.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btn8.IconSize = new System.Drawing.Size(0, 0);
				this.m_btn8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btn8.ImeMode")));
				this.m_btn8.InActive = false;
				this.m_btn8.Location = ((System.Drawing.Point)(resources.GetObject("m_btn8.Location")));
				this.m_btn8.Name = "m_btn8";
				this.m_btn8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btn8.RightToLeft")));
				this.m_btn8.Selected = false;
				this.m_btn8.Size = ((System.Drawing.Size)(resources.GetObject("m_btn8.Size")));
				this.m_btn8.TabIndex = ((int)(resources.GetObject("m_btn8.TabIndex")));
				this.m_btn8.Text = resources.GetString("m_btn8.Text");
				this.m_btn8.TextCentered = ((bool)(resources.GetObject("m_btn8.TextCentered")));
				this.m_btn8.TextXOffset = ((int)(resources.GetObject("m_btn8.TextXOffset")));
				this.m_btn8.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btn8.Visible = ((bool)(resources.GetObject("m_btn8.Visible")));
				this.m_btn8.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btn8.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btn8.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btn8.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btn7
				// 
				this.m_btn7.AccessibleDescription = ((string)(resources.GetObject("m_btn7.AccessibleDescription")));
				this.m_btn7.AccessibleName = ((string)(resources.GetObject("m_btn7.AccessibleName")));
				this.m_btn7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btn7.Anchor")));
				this.m_btn7.BackColor = System.Drawing.Color.DimGray;
				this.m_btn7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btn7.BackgroundImage")));
				this.m_btn7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btn7.Dock")));
				this.m_btn7.Enabled = ((bool)(resources.GetObject("m_btn7.Enabled")));
				this.m_btn7.Font = ((System.Drawing.Font)(resources.GetObject("m_btn7.Font")));
				this.m_btn7.ForeColor = System.Drawing.Color.White;
				this.m_btn7.Icon = null;
				this.m_btn7.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btn7.IconSize = new System.Drawing.Size(0, 0);
				this.m_btn7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btn7.ImeMode")));
				this.m_btn7.InActive = false;
				this.m_btn7.Location = ((System.Drawing.Point)(resources.GetObject("m_btn7.Location")));
				this.m_btn7.Name = "m_btn7";
				this.m_btn7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btn7.RightToLeft")));
				this.m_btn7.Selected = false;
				this.m_btn7.Size = ((System.Drawing.Size)(resources.GetObject("m_btn7.Size")));
				this.m_btn7.TabIndex = ((int)(resources.GetObject("m_btn7.TabIndex")));
				this.m_btn7.Text = resources.GetString("m_btn7.Text");
				this.m_btn7.TextCentered = ((bool)(resources.GetObject("m_btn7.TextCentered")));
				this.m_btn7.TextXOffset = ((int)(resources.GetObject("m_btn7.TextXOffset")));
				this.m_btn7.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btn7.Visible = ((bool)(resources.GetObject("m_btn7.Visible")));
				this.m_btn7.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btn7.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btn7.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btn7.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btn0
				// 
				this.m_btn0.AccessibleDescription = ((string)(resources.GetObject("m_btn0.AccessibleDescription")));
				this.m_btn0.AccessibleName = ((string)(resources.GetObject("m_btn0.AccessibleName")));
				this.m_btn0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btn0.Anchor")));
				this.m_btn0.BackColor = System.Drawing.Color.DimGray;
				this.m_btn0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btn0.BackgroundImage")));
				this.m_btn0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btn0.Dock")));
				this.m_btn0.Enabled = ((bool)(resources.GetObject("m_btn0.Enabled")));
				this.m_btn0.Font = ((System.Drawing.Font)(resources.GetObject("m_btn0.Font")));
				this.m_btn0.ForeColor = System.Drawing.Color.White;
				this.m_btn0.Icon = null;
				this.m_btn0.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btn0.IconSize = new System.Drawing.Size(0, 0);
				this.m_btn0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btn0.ImeMode")));
				this.m_btn0.InActive = false;
				this.m_btn0.Location = ((System.Drawing.Point)(resources.GetObject("m_btn0.Location")));
				this.m_btn0.Name = "m_btn0";
				this.m_btn0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btn0.RightToLeft")));
				this.m_btn0.Selected = false;
				this.m_btn0.Size = ((System.Drawing.Size)(resources.GetObject("m_btn0.Size")));
				this.m_btn0.TabIndex = ((int)(resources.GetObject("m_btn0.TabIndex")));
				this.m_btn0.Text = resources.GetString("m_btn0.Text");
				this.m_btn0.TextCentered = ((bool)(resources.GetObject("m_btn0.TextCentered")));
				this.m_btn0.TextXOffset = ((int)(resources.GetObject("m_btn0.TextXOffset")));
				this.m_btn0.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btn0.Visible = ((bool)(resources.GetObject("m_btn0.Visible")));
				this.m_btn0.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btn0.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btn0.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btn0.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnSpace
				// 
				this.m_btnSpace.AccessibleDescription = ((string)(resources.GetObject("m_btnSpace.AccessibleDescription")));
				this.m_btnSpace.AccessibleName = ((string)(resources.GetObject("m_btnSpace.AccessibleName")));
				this.m_btnSpace.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnSpace.Anchor")));
				this.m_btnSpace.BackColor = System.Drawing.Color.DimGray;
				this.m_btnSpace.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnSpace.BackgroundImage")));
				this.m_btnSpace.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnSpace.Dock")));
				this.m_btnSpace.Enabled = ((bool)(resources.GetObject("m_btnSpace.Enabled")));
				this.m_btnSpace.Font = ((System.Drawing.Font)(resources.GetObject("m_btnSpace.Font")));
				this.m_btnSpace.ForeColor = System.Drawing.Color.White;
				this.m_btnSpace.Icon = null;
				this.m_btnSpace.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnSpace.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnSpace.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnSpace.ImeMode")));
				this.m_btnSpace.InActive = false;
				this.m_btnSpace.Location = ((System.Drawing.Point)(resources.GetObject("m_btnSpace.Location")));
				this.m_btnSpace.Name = "m_btnSpace";
				this.m_btnSpace.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnSpace.RightToLeft")));
				this.m_btnSpace.Selected = false;
				this.m_btnSpace.Size = ((System.Drawing.Size)(resources.GetObject("m_btnSpace.Size")));
				this.m_btnSpace.TabIndex = ((int)(resources.GetObject("m_btnSpace.TabIndex")));
				this.m_btnSpace.Text = resources.GetString("m_btnSpace.Text");
				this.m_btnSpace.TextCentered = ((bool)(resources.GetObject("m_btnSpace.TextCentered")));
				this.m_btnSpace.TextXOffset = ((int)(resources.GetObject("m_btnSpace.TextXOffset")));
				this.m_btnSpace.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnSpace.Visible = ((bool)(resources.GetObject("m_btnSpace.Visible")));
				this.m_btnSpace.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnSpace.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnSpace.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnSpace.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnMinus
				// 
				this.m_btnMinus.AccessibleDescription = ((string)(resources.GetObject("m_btnMinus.AccessibleDescription")));
				this.m_btnMinus.AccessibleName = ((string)(resources.GetObject("m_btnMinus.AccessibleName")));
				this.m_btnMinus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnMinus.Anchor")));
				this.m_btnMinus.BackColor = System.Drawing.Color.DimGray;
				this.m_btnMinus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnMinus.BackgroundImage")));
				this.m_btnMinus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnMinus.Dock")));
				this.m_btnMinus.Enabled = ((bool)(resources.GetObject("m_btnMinus.Enabled")));
				this.m_btnMinus.Font = ((System.Drawing.Font)(resources.GetObject("m_btnMinus.Font")));
				this.m_btnMinus.ForeColor = System.Drawing.Color.White;
				this.m_btnMinus.Icon = null;
				this.m_btnMinus.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnMinus.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnMinus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnMinus.ImeMode")));
				this.m_btnMinus.InActive = false;
				this.m_btnMinus.Location = ((System.Drawing.Point)(resources.GetObject("m_btnMinus.Location")));
				this.m_btnMinus.Name = "m_btnMinus";
				this.m_btnMinus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnMinus.RightToLeft")));
				this.m_btnMinus.Selected = false;
				this.m_btnMinus.Size = ((System.Drawing.Size)(resources.GetObject("m_btnMinus.Size")));
				this.m_btnMinus.TabIndex = ((int)(resources.GetObject("m_btnMinus.TabIndex")));
				this.m_btnMinus.Text = resources.GetString("m_btnMinus.Text");
				this.m_btnMinus.TextCentered = ((bool)(resources.GetObject("m_btnMinus.TextCentered")));
				this.m_btnMinus.TextXOffset = ((int)(resources.GetObject("m_btnMinus.TextXOffset")));
				this.m_btnMinus.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnMinus.Visible = ((bool)(resources.GetObject("m_btnMinus.Visible")));
				this.m_btnMinus.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnMinus.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnMinus.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnMinus.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnEqual
				// 
				this.m_btnEqual.AccessibleDescription = ((string)(resources.GetObject("m_btnEqual.AccessibleDescription")));
				this.m_btnEqual.AccessibleName = ((string)(resources.GetObject("m_btnEqual.AccessibleName")));
				this.m_btnEqual.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnEqual.Anchor")));
				this.m_btnEqual.BackColor = System.Drawing.Color.DimGray;
				this.m_btnEqual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnEqual.BackgroundImage")));
				this.m_btnEqual.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnEqual.Dock")));
				this.m_btnEqual.Enabled = ((bool)(resources.GetObject("m_btnEqual.Enabled")));
				this.m_btnEqual.Font = ((System.Drawing.Font)(resources.GetObject("m_btnEqual.Font")));
				this.m_btnEqual.ForeColor = System.Drawing.Color.White;
				this.m_btnEqual.Icon = null;
				this.m_btnEqual.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnEqual.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnEqual.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnEqual.ImeMode")));
				this.m_btnEqual.InActive = false;
				this.m_btnEqual.Location = ((System.Drawing.Point)(resources.GetObject("m_btnEqual.Location")));
				this.m_btnEqual.Name = "m_btnEqual";
				this.m_btnEqual.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnEqual.RightToLeft")));
				this.m_btnEqual.Selected = false;
				this.m_btnEqual.Size = ((System.Drawing.Size)(resources.GetObject("m_btnEqual.Size")));
				this.m_btnEqual.TabIndex = ((int)(resources.GetObject("m_btnEqual.TabIndex")));
				this.m_btnEqual.Text = resources.GetString("m_btnEqual.Text");
				this.m_btnEqual.TextCentered = ((bool)(resources.GetObject("m_btnEqual.TextCentered")));
				this.m_btnEqual.TextXOffset = ((int)(resources.GetObject("m_btnEqual.TextXOffset")));
				this.m_btnEqual.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnEqual.Visible = ((bool)(resources.GetObject("m_btnEqual.Visible")));
				this.m_btnEqual.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnEqual.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnEqual.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnEqual.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnBackTick
				// 
				this.m_btnBackTick.AccessibleDescription = ((string)(resources.GetObject("m_btnBackTick.AccessibleDescription")));
				this.m_btnBackTick.AccessibleName = ((string)(resources.GetObject("m_btnBackTick.AccessibleName")));
				this.m_btnBackTick.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnBackTick.Anchor")));
				this.m_btnBackTick.BackColor = System.Drawing.Color.DimGray;
				this.m_btnBackTick.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnBackTick.BackgroundImage")));
				this.m_btnBackTick.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnBackTick.Dock")));
				this.m_btnBackTick.Enabled = ((bool)(resources.GetObject("m_btnBackTick.Enabled")));
				this.m_btnBackTick.Font = ((System.Drawing.Font)(resources.GetObject("m_btnBackTick.Font")));
				this.m_btnBackTick.ForeColor = System.Drawing.Color.White;
				this.m_btnBackTick.Icon = null;
				this.m_btnBackTick.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnBackTick.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnBackTick.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnBackTick.ImeMode")));
				this.m_btnBackTick.InActive = false;
				this.m_btnBackTick.Location = ((System.Drawing.Point)(resources.GetObject("m_btnBackTick.Location")));
				this.m_btnBackTick.Name = "m_btnBackTick";
				this.m_btnBackTick.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnBackTick.RightToLeft")));
				this.m_btnBackTick.Selected = false;
				this.m_btnBackTick.Size = ((System.Drawing.Size)(resources.GetObject("m_btnBackTick.Size")));
				this.m_btnBackTick.TabIndex = ((int)(resources.GetObject("m_btnBackTick.TabIndex")));
				this.m_btnBackTick.Text = resources.GetString("m_btnBackTick.Text");
				this.m_btnBackTick.TextCentered = ((bool)(resources.GetObject("m_btnBackTick.TextCentered")));
				this.m_btnBackTick.TextXOffset = ((int)(resources.GetObject("m_btnBackTick.TextXOffset")));
				this.m_btnBackTick.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnBackTick.Visible = ((bool)(resources.GetObject("m_btnBackTick.Visible")));
				this.m_btnBackTick.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnBackTick.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnBackTick.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnBackTick.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnP
				// 
				this.m_btnP.AccessibleDescription = ((string)(resources.GetObject("m_btnP.AccessibleDescription")));
				this.m_btnP.AccessibleName = ((string)(resources.GetObject("m_btnP.AccessibleName")));
				this.m_btnP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnP.Anchor")));
				this.m_btnP.BackColor = System.Drawing.Color.DimGray;
				this.m_btnP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnP.BackgroundImage")));
				this.m_btnP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnP.Dock")));
				this.m_btnP.Enabled = ((bool)(resources.GetObject("m_btnP.Enabled")));
				this.m_btnP.Font = ((System.Drawing.Font)(resources.GetObject("m_btnP.Font")));
				this.m_btnP.ForeColor = System.Drawing.Color.White;
				this.m_btnP.Icon = null;
				this.m_btnP.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnP.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnP.ImeMode")));
				this.m_btnP.InActive = false;
				this.m_btnP.Location = ((System.Drawing.Point)(resources.GetObject("m_btnP.Location")));
				this.m_btnP.Name = "m_btnP";
				this.m_btnP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnP.RightToLeft")));
				this.m_btnP.Selected = false;
				this.m_btnP.Size = ((System.Drawing.Size)(resources.GetObject("m_btnP.Size")));
				this.m_btnP.TabIndex = ((int)(resources.GetObject("m_btnP.TabIndex")));
				this.m_btnP.Text = resources.GetString("m_btnP.Text");
				this.m_btnP.TextCentered = ((bool)(resources.GetObject("m_btnP.TextCentered")));
				this.m_btnP.TextXOffset = ((int)(resources.GetObject("m_btnP.TextXOffset")));
				this.m_btnP.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnP.Visible = ((bool)(resources.GetObject("m_btnP.Visible")));
				this.m_btnP.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnP.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnP.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnP.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnO
				// 
				this.m_btnO.AccessibleDescription = ((string)(resources.GetObject("m_btnO.AccessibleDescription")));
				this.m_btnO.AccessibleName = ((string)(resources.GetObject("m_btnO.AccessibleName")));
				this.m_btnO.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnO.Anchor")));
				this.m_btnO.BackColor = System.Drawing.Color.DimGray;
				this.m_btnO.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnO.BackgroundImage")));
				this.m_btnO.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnO.Dock")));
				this.m_btnO.Enabled = ((bool)(resources.GetObject("m_btnO.Enabled")));
				this.m_btnO.Font = ((System.Drawing.Font)(resources.GetObject("m_btnO.Font")));
				this.m_btnO.ForeColor = System.Drawing.Color.White;
				this.m_btnO.Icon = null;
				this.m_btnO.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnO.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnO.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnO.ImeMode")));
				this.m_btnO.InActive = false;
				this.m_btnO.Location = ((System.Drawing.Point)(resources.GetObject("m_btnO.Location")));
				this.m_btnO.Name = "m_btnO";
				this.m_btnO.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnO.RightToLeft")));
				this.m_btnO.Selected = false;
				this.m_btnO.Size = ((System.Drawing.Size)(resources.GetObject("m_btnO.Size")));
				this.m_btnO.TabIndex = ((int)(resources.GetObject("m_btnO.TabIndex")));
				this.m_btnO.Text = resources.GetString("m_btnO.Text");
				this.m_btnO.TextCentered = ((bool)(resources.GetObject("m_btnO.TextCentered")));
				this.m_btnO.TextXOffset = ((int)(resources.GetObject("m_btnO.TextXOffset")));
				this.m_btnO.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnO.Visible = ((bool)(resources.GetObject("m_btnO.Visible")));
				this.m_btnO.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnO.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnO.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnO.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnI
				// 
				this.m_btnI.AccessibleDescription = ((string)(resources.GetObject("m_btnI.AccessibleDescription")));
				this.m_btnI.AccessibleName = ((string)(resources.GetObject("m_btnI.AccessibleName")));
				this.m_btnI.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnI.Anchor")));
				this.m_btnI.BackColor = System.Drawing.Color.DimGray;
				this.m_btnI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnI.BackgroundImage")));
				this.m_btnI.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnI.Dock")));
				this.m_btnI.Enabled = ((bool)(resources.GetObject("m_btnI.Enabled")));
				this.m_btnI.Font = ((System.Drawing.Font)(resources.GetObject("m_btnI.Font")));
				this.m_btnI.ForeColor = System.Drawing.Color.White;
				this.m_btnI.Icon = null;
				this.m_btnI.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnI.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnI.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnI.ImeMode")));
				this.m_btnI.InActive = false;
				this.m_btnI.Location = ((System.Drawing.Point)(resources.GetObject("m_btnI.Location")));
				this.m_btnI.Name = "m_btnI";
				this.m_btnI.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnI.RightToLeft")));
				this.m_btnI.Selected = false;
				this.m_btnI.Size = ((System.Drawing.Size)(resources.GetObject("m_btnI.Size")));
				this.m_btnI.TabIndex = ((int)(resources.GetObject("m_btnI.TabIndex")));
				this.m_btnI.Text = resources.GetString("m_btnI.Text");
				this.m_btnI.TextCentered = ((bool)(resources.GetObject("m_btnI.TextCentered")));
				this.m_btnI.TextXOffset = ((int)(resources.GetObject("m_btnI.TextXOffset")));
				this.m_btnI.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnI.Visible = ((bool)(resources.GetObject("m_btnI.Visible")));
				this.m_btnI.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnI.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnI.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnI.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnU
				// 
				this.m_btnU.AccessibleDescription = ((string)(resources.GetObject("m_btnU.AccessibleDescription")));
				this.m_btnU.AccessibleName = ((string)(resources.GetObject("m_btnU.AccessibleName")));
				this.m_btnU.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnU.Anchor")));
				this.m_btnU.BackColor = System.Drawing.Color.DimGray;
				this.m_btnU.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnU.BackgroundImage")));
				this.m_btnU.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnU.Dock")));
				this.m_btnU.Enabled = ((bool)(resources.GetObject("m_btnU.Enabled")));
				this.m_btnU.Font = ((System.Drawing.Font)(resources.GetObject("m_btnU.Font")));
				this.m_btnU.ForeColor = System.Drawing.Color.White;
				this.m_btnU.Icon = null;
				this.m_btnU.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnU.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnU.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnU.ImeMode")));
				this.m_btnU.InActive = false;
				this.m_btnU.Location = ((System.Drawing.Point)(resources.GetObject("m_btnU.Location")));
				this.m_btnU.Name = "m_btnU";
				this.m_btnU.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnU.RightToLeft")));
				this.m_btnU.Selected = false;
				this.m_btnU.Size = ((System.Drawing.Size)(resources.GetObject("m_btnU.Size")));
				this.m_btnU.TabIndex = ((int)(resources.GetObject("m_btnU.TabIndex")));
				this.m_btnU.Text = resources.GetString("m_btnU.Text");
				this.m_btnU.TextCentered = ((bool)(resources.GetObject("m_btnU.TextCentered")));
				this.m_btnU.TextXOffset = ((int)(resources.GetObject("m_btnU.TextXOffset")));
				this.m_btnU.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnU.Visible = ((bool)(resources.GetObject("m_btnU.Visible")));
				this.m_btnU.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnU.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnU.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnU.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnY
				// 
				this.m_btnY.AccessibleDescription = ((string)(resources.GetObject("m_btnY.AccessibleDescription")));
				this.m_btnY.AccessibleName = ((string)(resources.GetObject("m_btnY.AccessibleName")));
				this.m_btnY.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnY.Anchor")));
				this.m_btnY.BackColor = System.Drawing.Color.DimGray;
				this.m_btnY.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnY.BackgroundImage")));
				this.m_btnY.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnY.Dock")));
				this.m_btnY.Enabled = ((bool)(resources.GetObject("m_btnY.Enabled")));
				this.m_btnY.Font = ((System.Drawing.Font)(resources.GetObject("m_btnY.Font")));
				this.m_btnY.ForeColor = System.Drawing.Color.White;
				this.m_btnY.Icon = null;
				this.m_btnY.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnY.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnY.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnY.ImeMode")));
				this.m_btnY.InActive = false;
				this.m_btnY.Location = ((System.Drawing.Point)(resources.GetObject("m_btnY.Location")));
				this.m_btnY.Name = "m_btnY";
				this.m_btnY.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnY.RightToLeft")));
				this.m_btnY.Selected = false;
				this.m_btnY.Size = ((System.Drawing.Size)(resources.GetObject("m_btnY.Size")));
				this.m_btnY.TabIndex = ((int)(resources.GetObject("m_btnY.TabIndex")));
				this.m_btnY.Text = resources.GetString("m_btnY.Text");
				this.m_btnY.TextCentered = ((bool)(resources.GetObject("m_btnY.TextCentered")));
				this.m_btnY.TextXOffset = ((int)(resources.GetObject("m_btnY.TextXOffset")));
				this.m_btnY.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnY.Visible = ((bool)(resources.GetObject("m_btnY.Visible")));
				this.m_btnY.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnY.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnY.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnY.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnT
				// 
				this.m_btnT.AccessibleDescription = ((string)(resources.GetObject("m_btnT.AccessibleDescription")));
				this.m_btnT.AccessibleName = ((string)(resources.GetObject("m_btnT.AccessibleName")));
				this.m_btnT.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnT.Anchor")));
				this.m_btnT.BackColor = System.Drawing.Color.DimGray;
				this.m_btnT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnT.BackgroundImage")));
				this.m_btnT.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnT.Dock")));
				this.m_btnT.Enabled = ((bool)(resources.GetObject("m_btnT.Enabled")));
				this.m_btnT.Font = ((System.Drawing.Font)(resources.GetObject("m_btnT.Font")));
				this.m_btnT.ForeColor = System.Drawing.Color.White;
				this.m_btnT.Icon = null;
				this.m_btnT.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnT.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnT.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnT.ImeMode")));
				this.m_btnT.InActive = false;
				this.m_btnT.Location = ((System.Drawing.Point)(resources.GetObject("m_btnT.Location")));
				this.m_btnT.Name = "m_btnT";
				this.m_btnT.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnT.RightToLeft")));
				this.m_btnT.Selected = false;
				this.m_btnT.Size = ((System.Drawing.Size)(resources.GetObject("m_btnT.Size")));
				this.m_btnT.TabIndex = ((int)(resources.GetObject("m_btnT.TabIndex")));
				this.m_btnT.Text = resources.GetString("m_btnT.Text");
				this.m_btnT.TextCentered = ((bool)(resources.GetObject("m_btnT.TextCentered")));
				this.m_btnT.TextXOffset = ((int)(resources.GetObject("m_btnT.TextXOffset")));
				this.m_btnT.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnT.Visible = ((bool)(resources.GetObject("m_btnT.Visible")));
				this.m_btnT.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnT.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnT.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnT.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnR
				// 
				this.m_btnR.AccessibleDescription = ((string)(resources.GetObject("m_btnR.AccessibleDescription")));
				this.m_btnR.AccessibleName = ((string)(resources.GetObject("m_btnR.AccessibleName")));
				this.m_btnR.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnR.Anchor")));
				this.m_btnR.BackColor = System.Drawing.Color.DimGray;
				this.m_btnR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnR.BackgroundImage")));
				this.m_btnR.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnR.Dock")));
				this.m_btnR.Enabled = ((bool)(resources.GetObject("m_btnR.Enabled")));
				this.m_btnR.Font = ((System.Drawing.Font)(resources.GetObject("m_btnR.Font")));
				this.m_btnR.ForeColor = System.Drawing.Color.White;
				this.m_btnR.Icon = null;
				this.m_btnR.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnR.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnR.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnR.ImeMode")));
				this.m_btnR.InActive = false;
				this.m_btnR.Location = ((System.Drawing.Point)(resources.GetObject("m_btnR.Location")));
				this.m_btnR.Name = "m_btnR";
				this.m_btnR.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnR.RightToLeft")));
				this.m_btnR.Selected = false;
				this.m_btnR.Size = ((System.Drawing.Size)(resources.GetObject("m_btnR.Size")));
				this.m_btnR.TabIndex = ((int)(resources.GetObject("m_btnR.TabIndex")));
				this.m_btnR.Text = resources.GetString("m_btnR.Text");
				this.m_btnR.TextCentered = ((bool)(resources.GetObject("m_btnR.TextCentered")));
				this.m_btnR.TextXOffset = ((int)(resources.GetObject("m_btnR.TextXOffset")));
				this.m_btnR.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnR.Visible = ((bool)(resources.GetObject("m_btnR.Visible")));
				this.m_btnR.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnR.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnR.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnR.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnE
				// 
				this.m_btnE.AccessibleDescription = ((string)(resources.GetObject("m_btnE.AccessibleDescription")));
				this.m_btnE.AccessibleName = ((string)(resources.GetObject("m_btnE.AccessibleName")));
				this.m_btnE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnE.Anchor")));
				this.m_btnE.BackColor = System.Drawing.Color.DimGray;
				this.m_btnE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnE.BackgroundImage")));
				this.m_btnE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnE.Dock")));
				this.m_btnE.Enabled = ((bool)(resources.GetObject("m_btnE.Enabled")));
				this.m_btnE.Font = ((System.Drawing.Font)(resources.GetObject("m_btnE.Font")));
				this.m_btnE.ForeColor = System.Drawing.Color.White;
				this.m_btnE.Icon = null;
				this.m_btnE.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnE.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnE.ImeMode")));
				this.m_btnE.InActive = false;
				this.m_btnE.Location = ((System.Drawing.Point)(resources.GetObject("m_btnE.Location")));
				this.m_btnE.Name = "m_btnE";
				this.m_btnE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnE.RightToLeft")));
				this.m_btnE.Selected = false;
				this.m_btnE.Size = ((System.Drawing.Size)(resources.GetObject("m_btnE.Size")));
				this.m_btnE.TabIndex = ((int)(resources.GetObject("m_btnE.TabIndex")));
				this.m_btnE.Text = resources.GetString("m_btnE.Text");
				this.m_btnE.TextCentered = ((bool)(resources.GetObject("m_btnE.TextCentered")));
				this.m_btnE.TextXOffset = ((int)(resources.GetObject("m_btnE.TextXOffset")));
				this.m_btnE.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnE.Visible = ((bool)(resources.GetObject("m_btnE.Visible")));
				this.m_btnE.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnE.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnE.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnE.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnW
				// 
				this.m_btnW.AccessibleDescription = ((string)(resources.GetObject("m_btnW.AccessibleDescription")));
				this.m_btnW.AccessibleName = ((string)(resources.GetObject("m_btnW.AccessibleName")));
				this.m_btnW.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnW.Anchor")));
				this.m_btnW.BackColor = System.Drawing.Color.DimGray;
				this.m_btnW.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnW.BackgroundImage")));
				this.m_btnW.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnW.Dock")));
				this.m_btnW.Enabled = ((bool)(resources.GetObject("m_btnW.Enabled")));
				this.m_btnW.Font = ((System.Drawing.Font)(resources.GetObject("m_btnW.Font")));
				this.m_btnW.ForeColor = System.Drawing.Color.White;
				this.m_btnW.Icon = null;
				this.m_btnW.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnW.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnW.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnW.ImeMode")));
				this.m_btnW.InActive = false;
				this.m_btnW.Location = ((System.Drawing.Point)(resources.GetObject("m_btnW.Location")));
				this.m_btnW.Name = "m_btnW";
				this.m_btnW.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnW.RightToLeft")));
				this.m_btnW.Selected = false;
				this.m_btnW.Size = ((System.Drawing.Size)(resources.GetObject("m_btnW.Size")));
				this.m_btnW.TabIndex = ((int)(resources.GetObject("m_btnW.TabIndex")));
				this.m_btnW.Text = resources.GetString("m_btnW.Text");
				this.m_btnW.TextCentered = ((bool)(resources.GetObject("m_btnW.TextCentered")));
				this.m_btnW.TextXOffset = ((int)(resources.GetObject("m_btnW.TextXOffset")));
				this.m_btnW.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnW.Visible = ((bool)(resources.GetObject("m_btnW.Visible")));
				this.m_btnW.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnW.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnW.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnW.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnQ
				// 
				this.m_btnQ.AccessibleDescription = ((string)(resources.GetObject("m_btnQ.AccessibleDescription")));
				this.m_btnQ.AccessibleName = ((string)(resources.GetObject("m_btnQ.AccessibleName")));
				this.m_btnQ.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnQ.Anchor")));
				this.m_btnQ.BackColor = System.Drawing.Color.DimGray;
				this.m_btnQ.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnQ.BackgroundImage")));
				this.m_btnQ.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnQ.Dock")));
				this.m_btnQ.Enabled = ((bool)(resources.GetObject("m_btnQ.Enabled")));
				this.m_btnQ.Font = ((System.Drawing.Font)(resources.GetObject("m_btnQ.Font")));
				this.m_btnQ.ForeColor = System.Drawing.Color.White;
				this.m_btnQ.Icon = null;
				this.m_btnQ.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnQ.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnQ.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnQ.ImeMode")));
				this.m_btnQ.InActive = false;
				this.m_btnQ.Location = ((System.Drawing.Point)(resources.GetObject("m_btnQ.Location")));
				this.m_btnQ.Name = "m_btnQ";
				this.m_btnQ.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnQ.RightToLeft")));
				this.m_btnQ.Selected = false;
				this.m_btnQ.Size = ((System.Drawing.Size)(resources.GetObject("m_btnQ.Size")));
				this.m_btnQ.TabIndex = ((int)(resources.GetObject("m_btnQ.TabIndex")));
				this.m_btnQ.Text = resources.GetString("m_btnQ.Text");
				this.m_btnQ.TextCentered = ((bool)(resources.GetObject("m_btnQ.TextCentered")));
				this.m_btnQ.TextXOffset = ((int)(resources.GetObject("m_btnQ.TextXOffset")));
				this.m_btnQ.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnQ.Visible = ((bool)(resources.GetObject("m_btnQ.Visible")));
				this.m_btnQ.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnQ.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnQ.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnQ.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnSlash
				// 
				this.m_btnSlash.AccessibleDescription = ((string)(resources.GetObject("m_btnSlash.AccessibleDescription")));
				this.m_btnSlash.AccessibleName = ((string)(resources.GetObject("m_btnSlash.AccessibleName")));
				this.m_btnSlash.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnSlash.Anchor")));
				this.m_btnSlash.BackColor = System.Drawing.Color.DimGray;
				this.m_btnSlash.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnSlash.BackgroundImage")));
				this.m_btnSlash.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnSlash.Dock")));
				this.m_btnSlash.Enabled = ((bool)(resources.GetObject("m_btnSlash.Enabled")));
				this.m_btnSlash.Font = ((System.Drawing.Font)(resources.GetObject("m_btnSlash.Font")));
				this.m_btnSlash.ForeColor = System.Drawing.Color.White;
				this.m_btnSlash.Icon = null;
				this.m_btnSlash.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnSlash.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnSlash.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnSlash.ImeMode")));
				this.m_btnSlash.InActive = false;
				this.m_btnSlash.Location = ((System.Drawing.Point)(resources.GetObject("m_btnSlash.Location")));
				this.m_btnSlash.Name = "m_btnSlash";
				this.m_btnSlash.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnSlash.RightToLeft")));
				this.m_btnSlash.Selected = false;
				this.m_btnSlash.Size = ((System.Drawing.Size)(resources.GetObject("m_btnSlash.Size")));
				this.m_btnSlash.TabIndex = ((int)(resources.GetObject("m_btnSlash.TabIndex")));
				this.m_btnSlash.Text = resources.GetString("m_btnSlash.Text");
				this.m_btnSlash.TextCentered = ((bool)(resources.GetObject("m_btnSlash.TextCentered")));
				this.m_btnSlash.TextXOffset = ((int)(resources.GetObject("m_btnSlash.TextXOffset")));
				this.m_btnSlash.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnSlash.Visible = ((bool)(resources.GetObject("m_btnSlash.Visible")));
				this.m_btnSlash.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnSlash.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnSlash.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnSlash.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnRightBracket
				// 
				this.m_btnRightBracket.AccessibleDescription = ((string)(resources.GetObject("m_btnRightBracket.AccessibleDescription")));
				this.m_btnRightBracket.AccessibleName = ((string)(resources.GetObject("m_btnRightBracket.AccessibleName")));
				this.m_btnRightBracket.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnRightBracket.Anchor")));
				this.m_btnRightBracket.BackColor = System.Drawing.Color.DimGray;
				this.m_btnRightBracket.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnRightBracket.BackgroundImage")));
				this.m_btnRightBracket.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnRightBracket.Dock")));
				this.m_btnRightBracket.Enabled = ((bool)(resources.GetObject("m_btnRightBracket.Enabled")));
				this.m_btnRightBracket.Font = ((System.Drawing.Font)(resources.GetObject("m_btnRightBracket.Font")));
				this.m_btnRightBracket.ForeColor = System.Drawing.Color.White;
				this.m_btnRightBracket.Icon = null;
				this.m_btnRightBracket.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnRightBracket.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnRightBracket.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnRightBracket.ImeMode")));
				this.m_btnRightBracket.InActive = false;
				this.m_btnRightBracket.Location = ((System.Drawing.Point)(resources.GetObject("m_btnRightBracket.Location")));
				this.m_btnRightBracket.Name = "m_btnRightBracket";
				this.m_btnRightBracket.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnRightBracket.RightToLeft")));
				this.m_btnRightBracket.Selected = false;
				this.m_btnRightBracket.Size = ((System.Drawing.Size)(resources.GetObject("m_btnRightBracket.Size")));
				this.m_btnRightBracket.TabIndex = ((int)(resources.GetObject("m_btnRightBracket.TabIndex")));
				this.m_btnRightBracket.Text = resources.GetString("m_btnRightBracket.Text");
				this.m_btnRightBracket.TextCentered = ((bool)(resources.GetObject("m_btnRightBracket.TextCentered")));
				this.m_btnRightBracket.TextXOffset = ((int)(resources.GetObject("m_btnRightBracket.TextXOffset")));
				this.m_btnRightBracket.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnRightBracket.Visible = ((bool)(resources.GetObject("m_btnRightBracket.Visible")));
				this.m_btnRightBracket.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnRightBracket.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnRightBracket.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnRightBracket.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnLeftBracket
				// 
				this.m_btnLeftBracket.AccessibleDescription = ((string)(resources.GetObject("m_btnLeftBracket.AccessibleDescription")));
				this.m_btnLeftBracket.AccessibleName = ((string)(resources.GetObject("m_btnLeftBracket.AccessibleName")));
				this.m_btnLeftBracket.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnLeftBracket.Anchor")));
				this.m_btnLeftBracket.BackColor = System.Drawing.Color.DimGray;
				this.m_btnLeftBracket.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnLeftBracket.BackgroundImage")));
				this.m_btnLeftBracket.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnLeftBracket.Dock")));
				this.m_btnLeftBracket.Enabled = ((bool)(resources.GetObject("m_btnLeftBracket.Enabled")));
				this.m_btnLeftBracket.Font = ((System.Drawing.Font)(resources.GetObject("m_btnLeftBracket.Font")));
				this.m_btnLeftBracket.ForeColor = System.Drawing.Color.White;
				this.m_btnLeftBracket.Icon = null;
				this.m_btnLeftBracket.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnLeftBracket.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnLeftBracket.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnLeftBracket.ImeMode")));
				this.m_btnLeftBracket.InActive = false;
				this.m_btnLeftBracket.Location = ((System.Drawing.Point)(resources.GetObject("m_btnLeftBracket.Location")));
				this.m_btnLeftBracket.Name = "m_btnLeftBracket";
				this.m_btnLeftBracket.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnLeftBracket.RightToLeft")));
				this.m_btnLeftBracket.Selected = false;
				this.m_btnLeftBracket.Size = ((System.Drawing.Size)(resources.GetObject("m_btnLeftBracket.Size")));
				this.m_btnLeftBracket.TabIndex = ((int)(resources.GetObject("m_btnLeftBracket.TabIndex")));
				this.m_btnLeftBracket.Text = resources.GetString("m_btnLeftBracket.Text");
				this.m_btnLeftBracket.TextCentered = ((bool)(resources.GetObject("m_btnLeftBracket.TextCentered")));
				this.m_btnLeftBracket.TextXOffset = ((int)(resources.GetObject("m_btnLeftBracket.TextXOffset")));
				this.m_btnLeftBracket.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnLeftBracket.Visible = ((bool)(resources.GetObject("m_btnLeftBracket.Visible")));
				this.m_btnLeftBracket.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnLeftBracket.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnLeftBracket.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnLeftBracket.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnLeftShift
				// 
				this.m_btnLeftShift.AccessibleDescription = ((string)(resources.GetObject("m_btnLeftShift.AccessibleDescription")));
				this.m_btnLeftShift.AccessibleName = ((string)(resources.GetObject("m_btnLeftShift.AccessibleName")));
				this.m_btnLeftShift.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnLeftShift.Anchor")));
				this.m_btnLeftShift.BackColor = System.Drawing.Color.DimGray;
				this.m_btnLeftShift.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnLeftShift.BackgroundImage")));
				this.m_btnLeftShift.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnLeftShift.Dock")));
				this.m_btnLeftShift.Enabled = ((bool)(resources.GetObject("m_btnLeftShift.Enabled")));
				this.m_btnLeftShift.Font = ((System.Drawing.Font)(resources.GetObject("m_btnLeftShift.Font")));
				this.m_btnLeftShift.ForeColor = System.Drawing.Color.White;
				this.m_btnLeftShift.Icon = null;
				this.m_btnLeftShift.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnLeftShift.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnLeftShift.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnLeftShift.ImeMode")));
				this.m_btnLeftShift.InActive = false;
				this.m_btnLeftShift.Location = ((System.Drawing.Point)(resources.GetObject("m_btnLeftShift.Location")));
				this.m_btnLeftShift.Name = "m_btnLeftShift";
				this.m_btnLeftShift.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnLeftShift.RightToLeft")));
				this.m_btnLeftShift.Selected = false;
				this.m_btnLeftShift.Size = ((System.Drawing.Size)(resources.GetObject("m_btnLeftShift.Size")));
				this.m_btnLeftShift.TabIndex = ((int)(resources.GetObject("m_btnLeftShift.TabIndex")));
				this.m_btnLeftShift.Text = resources.GetString("m_btnLeftShift.Text");
				this.m_btnLeftShift.TextCentered = ((bool)(resources.GetObject("m_btnLeftShift.TextCentered")));
				this.m_btnLeftShift.TextXOffset = ((int)(resources.GetObject("m_btnLeftShift.TextXOffset")));
				this.m_btnLeftShift.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnLeftShift.Visible = ((bool)(resources.GetObject("m_btnLeftShift.Visible")));
				this.m_btnLeftShift.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnLeftShift.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnLeftShift.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnLeftShift.Click += new System.EventHandler(this.ShiftClicked);
				// 
				// m_btnBackSlash
				// 
				this.m_btnBackSlash.AccessibleDescription = ((string)(resources.GetObject("m_btnBackSlash.AccessibleDescription")));
				this.m_btnBackSlash.AccessibleName = ((string)(resources.GetObject("m_btnBackSlash.AccessibleName")));
				this.m_btnBackSlash.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnBackSlash.Anchor")));
				this.m_btnBackSlash.BackColor = System.Drawing.Color.DimGray;
				this.m_btnBackSlash.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnBackSlash.BackgroundImage")));
				this.m_btnBackSlash.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnBackSlash.Dock")));
				this.m_btnBackSlash.Enabled = ((bool)(resources.GetObject("m_btnBackSlash.Enabled")));
				this.m_btnBackSlash.Font = ((System.Drawing.Font)(resources.GetObject("m_btnBackSlash.Font")));
				this.m_btnBackSlash.ForeColor = System.Drawing.Color.White;
				this.m_btnBackSlash.Icon = null;
				this.m_btnBackSlash.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnBackSlash.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnBackSlash.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnBackSlash.ImeMode")));
				this.m_btnBackSlash.InActive = false;
				this.m_btnBackSlash.Location = ((System.Drawing.Point)(resources.GetObject("m_btnBackSlash.Location")));
				this.m_btnBackSlash.Name = "m_btnBackSlash";
				this.m_btnBackSlash.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnBackSlash.RightToLeft")));
				this.m_btnBackSlash.Selected = false;
				this.m_btnBackSlash.Size = ((System.Drawing.Size)(resources.GetObject("m_btnBackSlash.Size")));
				this.m_btnBackSlash.TabIndex = ((int)(resources.GetObject("m_btnBackSlash.TabIndex")));
				this.m_btnBackSlash.Text = resources.GetString("m_btnBackSlash.Text");
				this.m_btnBackSlash.TextCentered = ((bool)(resources.GetObject("m_btnBackSlash.TextCentered")));
				this.m_btnBackSlash.TextXOffset = ((int)(resources.GetObject("m_btnBackSlash.TextXOffset")));
				this.m_btnBackSlash.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnBackSlash.Visible = ((bool)(resources.GetObject("m_btnBackSlash.Visible")));
				this.m_btnBackSlash.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnBackSlash.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnBackSlash.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnBackSlash.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnPeriod
				// 
				this.m_btnPeriod.AccessibleDescription = ((string)(resources.GetObject("m_btnPeriod.AccessibleDescription")));
				this.m_btnPeriod.AccessibleName = ((string)(resources.GetObject("m_btnPeriod.AccessibleName")));
				this.m_btnPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnPeriod.Anchor")));
				this.m_btnPeriod.BackColor = System.Drawing.Color.DimGray;
				this.m_btnPeriod.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnPeriod.BackgroundImage")));
				this.m_btnPeriod.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnPeriod.Dock")));
				this.m_btnPeriod.Enabled = ((bool)(resources.GetObject("m_btnPeriod.Enabled")));
				this.m_btnPeriod.Font = ((System.Drawing.Font)(resources.GetObject("m_btnPeriod.Font")));
				this.m_btnPeriod.ForeColor = System.Drawing.Color.White;
				this.m_btnPeriod.Icon = null;
				this.m_btnPeriod.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnPeriod.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnPeriod.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnPeriod.ImeMode")));
				this.m_btnPeriod.InActive = false;
				this.m_btnPeriod.Location = ((System.Drawing.Point)(resources.GetObject("m_btnPeriod.Location")));
				this.m_btnPeriod.Name = "m_btnPeriod";
				this.m_btnPeriod.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnPeriod.RightToLeft")));
				this.m_btnPeriod.Selected = false;
				this.m_btnPeriod.Size = ((System.Drawing.Size)(resources.GetObject("m_btnPeriod.Size")));
				this.m_btnPeriod.TabIndex = ((int)(resources.GetObject("m_btnPeriod.TabIndex")));
				this.m_btnPeriod.Text = resources.GetString("m_btnPeriod.Text");
				this.m_btnPeriod.TextCentered = ((bool)(resources.GetObject("m_btnPeriod.TextCentered")));
				this.m_btnPeriod.TextXOffset = ((int)(resources.GetObject("m_btnPeriod.TextXOffset")));
				this.m_btnPeriod.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnPeriod.Visible = ((bool)(resources.GetObject("m_btnPeriod.Visible")));
				this.m_btnPeriod.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnPeriod.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnPeriod.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnPeriod.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnComma
				// 
				this.m_btnComma.AccessibleDescription = ((string)(resources.GetObject("m_btnComma.AccessibleDescription")));
				this.m_btnComma.AccessibleName = ((string)(resources.GetObject("m_btnComma.AccessibleName")));
				this.m_btnComma.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnComma.Anchor")));
				this.m_btnComma.BackColor = System.Drawing.Color.DimGray;
				this.m_btnComma.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnComma.BackgroundImage")));
				this.m_btnComma.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnComma.Dock")));
				this.m_btnComma.Enabled = ((bool)(resources.GetObject("m_btnComma.Enabled")));
				this.m_btnComma.Font = ((System.Drawing.Font)(resources.GetObject("m_btnComma.Font")));
				this.m_btnComma.ForeColor = System.Drawing.Color.White;
				this.m_btnComma.Icon = null;
				this.m_btnComma.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnComma.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnComma.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnComma.ImeMode")));
				this.m_btnComma.InActive = false;
				this.m_btnComma.Location = ((System.Drawing.Point)(resources.GetObject("m_btnComma.Location")));
				this.m_btnComma.Name = "m_btnComma";
				this.m_btnComma.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnComma.RightToLeft")));
				this.m_btnComma.Selected = false;
				this.m_btnComma.Size = ((System.Drawing.Size)(resources.GetObject("m_btnComma.Size")));
				this.m_btnComma.TabIndex = ((int)(resources.GetObject("m_btnComma.TabIndex")));
				this.m_btnComma.Text = resources.GetString("m_btnComma.Text");
				this.m_btnComma.TextCentered = ((bool)(resources.GetObject("m_btnComma.TextCentered")));
				this.m_btnComma.TextXOffset = ((int)(resources.GetObject("m_btnComma.TextXOffset")));
				this.m_btnComma.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnComma.Visible = ((bool)(resources.GetObject("m_btnComma.Visible")));
				this.m_btnComma.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnComma.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnComma.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnComma.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnM
				// 
				this.m_btnM.AccessibleDescription = ((string)(resources.GetObject("m_btnM.AccessibleDescription")));
				this.m_btnM.AccessibleName = ((string)(resources.GetObject("m_btnM.AccessibleName")));
				this.m_btnM.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnM.Anchor")));
				this.m_btnM.BackColor = System.Drawing.Color.DimGray;
				this.m_btnM.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnM.BackgroundImage")));
				this.m_btnM.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnM.Dock")));
				this.m_btnM.Enabled = ((bool)(resources.GetObject("m_btnM.Enabled")));
				this.m_btnM.Font = ((System.Drawing.Font)(resources.GetObject("m_btnM.Font")));
				this.m_btnM.ForeColor = System.Drawing.Color.White;
				this.m_btnM.Icon = null;
				this.m_btnM.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnM.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnM.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnM.ImeMode")));
				this.m_btnM.InActive = false;
				this.m_btnM.Location = ((System.Drawing.Point)(resources.GetObject("m_btnM.Location")));
				this.m_btnM.Name = "m_btnM";
				this.m_btnM.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnM.RightToLeft")));
				this.m_btnM.Selected = false;
				this.m_btnM.Size = ((System.Drawing.Size)(resources.GetObject("m_btnM.Size")));
				this.m_btnM.TabIndex = ((int)(resources.GetObject("m_btnM.TabIndex")));
				this.m_btnM.Text = resources.GetString("m_btnM.Text");
				this.m_btnM.TextCentered = ((bool)(resources.GetObject("m_btnM.TextCentered")));
				this.m_btnM.TextXOffset = ((int)(resources.GetObject("m_btnM.TextXOffset")));
				this.m_btnM.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnM.Visible = ((bool)(resources.GetObject("m_btnM.Visible")));
				this.m_btnM.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnM.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnM.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnM.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnN
				// 
				this.m_btnN.AccessibleDescription = ((string)(resources.GetObject("m_btnN.AccessibleDescription")));
				this.m_btnN.AccessibleName = ((string)(resources.GetObject("m_btnN.AccessibleName")));
				this.m_btnN.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnN.Anchor")));
				this.m_btnN.BackColor = System.Drawing.Color.DimGray;
				this.m_btnN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnN.BackgroundImage")));
				this.m_btnN.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnN.Dock")));
				this.m_btnN.Enabled = ((bool)(resources.GetObject("m_btnN.Enabled")));
				this.m_btnN.Font = ((System.Drawing.Font)(resources.GetObject("m_btnN.Font")));
				this.m_btnN.ForeColor = System.Drawing.Color.White;
				this.m_btnN.Icon = null;
				this.m_btnN.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnN.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnN.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnN.ImeMode")));
				this.m_btnN.InActive = false;
				this.m_btnN.Location = ((System.Drawing.Point)(resources.GetObject("m_btnN.Location")));
				this.m_btnN.Name = "m_btnN";
				this.m_btnN.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnN.RightToLeft")));
				this.m_btnN.Selected = false;
				this.m_btnN.Size = ((System.Drawing.Size)(resources.GetObject("m_btnN.Size")));
				this.m_btnN.TabIndex = ((int)(resources.GetObject("m_btnN.TabIndex")));
				this.m_btnN.Text = resources.GetString("m_btnN.Text");
				this.m_btnN.TextCentered = ((bool)(resources.GetObject("m_btnN.TextCentered")));
				this.m_btnN.TextXOffset = ((int)(resources.GetObject("m_btnN.TextXOffset")));
				this.m_btnN.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnN.Visible = ((bool)(resources.GetObject("m_btnN.Visible")));
				this.m_btnN.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnN.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnN.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnN.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnB
				// 
				this.m_btnB.AccessibleDescription = ((string)(resources.GetObject("m_btnB.AccessibleDescription")));
				this.m_btnB.AccessibleName = ((string)(resources.GetObject("m_btnB.AccessibleName")));
				this.m_btnB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnB.Anchor")));
				this.m_btnB.BackColor = System.Drawing.Color.DimGray;
				this.m_btnB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnB.BackgroundImage")));
				this.m_btnB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnB.Dock")));
				this.m_btnB.Enabled = ((bool)(resources.GetObject("m_btnB.Enabled")));
				this.m_btnB.Font = ((System.Drawing.Font)(resources.GetObject("m_btnB.Font")));
				this.m_btnB.ForeColor = System.Drawing.Color.White;
				this.m_btnB.Icon = null;
				this.m_btnB.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnB.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnB.ImeMode")));
				this.m_btnB.InActive = false;
				this.m_btnB.Location = ((System.Drawing.Point)(resources.GetObject("m_btnB.Location")));
				this.m_btnB.Name = "m_btnB";
				this.m_btnB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnB.RightToLeft")));
				this.m_btnB.Selected = false;
				this.m_btnB.Size = ((System.Drawing.Size)(resources.GetObject("m_btnB.Size")));
				this.m_btnB.TabIndex = ((int)(resources.GetObject("m_btnB.TabIndex")));
				this.m_btnB.Text = resources.GetString("m_btnB.Text");
				this.m_btnB.TextCentered = ((bool)(resources.GetObject("m_btnB.TextCentered")));
				this.m_btnB.TextXOffset = ((int)(resources.GetObject("m_btnB.TextXOffset")));
				this.m_btnB.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnB.Visible = ((bool)(resources.GetObject("m_btnB.Visible")));
				this.m_btnB.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnB.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnB.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnB.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnV
				// 
				this.m_btnV.AccessibleDescription = ((string)(resources.GetObject("m_btnV.AccessibleDescription")));
				this.m_btnV.AccessibleName = ((string)(resources.GetObject("m_btnV.AccessibleName")));
				this.m_btnV.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnV.Anchor")));
				this.m_btnV.BackColor = System.Drawing.Color.DimGray;
				this.m_btnV.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnV.BackgroundImage")));
				this.m_btnV.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnV.Dock")));
				this.m_btnV.Enabled = ((bool)(resources.GetObject("m_btnV.Enabled")));
				this.m_btnV.Font = ((System.Drawing.Font)(resources.GetObject("m_btnV.Font")));
				this.m_btnV.ForeColor = System.Drawing.Color.White;
				this.m_btnV.Icon = null;
				this.m_btnV.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnV.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnV.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnV.ImeMode")));
				this.m_btnV.InActive = false;
				this.m_btnV.Location = ((System.Drawing.Point)(resources.GetObject("m_btnV.Location")));
				this.m_btnV.Name = "m_btnV";
				this.m_btnV.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnV.RightToLeft")));
				this.m_btnV.Selected = false;
				this.m_btnV.Size = ((System.Drawing.Size)(resources.GetObject("m_btnV.Size")));
				this.m_btnV.TabIndex = ((int)(resources.GetObject("m_btnV.TabIndex")));
				this.m_btnV.Text = resources.GetString("m_btnV.Text");
				this.m_btnV.TextCentered = ((bool)(resources.GetObject("m_btnV.TextCentered")));
				this.m_btnV.TextXOffset = ((int)(resources.GetObject("m_btnV.TextXOffset")));
				this.m_btnV.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnV.Visible = ((bool)(resources.GetObject("m_btnV.Visible")));
				this.m_btnV.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnV.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnV.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnV.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnC
				// 
				this.m_btnC.AccessibleDescription = ((string)(resources.GetObject("m_btnC.AccessibleDescription")));
				this.m_btnC.AccessibleName = ((string)(resources.GetObject("m_btnC.AccessibleName")));
				this.m_btnC.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnC.Anchor")));
				this.m_btnC.BackColor = System.Drawing.Color.DimGray;
				this.m_btnC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnC.BackgroundImage")));
				this.m_btnC.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnC.Dock")));
				this.m_btnC.Enabled = ((bool)(resources.GetObject("m_btnC.Enabled")));
				this.m_btnC.Font = ((System.Drawing.Font)(resources.GetObject("m_btnC.Font")));
				this.m_btnC.ForeColor = System.Drawing.Color.White;
				this.m_btnC.Icon = null;
				this.m_btnC.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnC.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnC.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnC.ImeMode")));
				this.m_btnC.InActive = false;
				this.m_btnC.Location = ((System.Drawing.Point)(resources.GetObject("m_btnC.Location")));
				this.m_btnC.Name = "m_btnC";
				this.m_btnC.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnC.RightToLeft")));
				this.m_btnC.Selected = false;
				this.m_btnC.Size = ((System.Drawing.Size)(resources.GetObject("m_btnC.Size")));
				this.m_btnC.TabIndex = ((int)(resources.GetObject("m_btnC.TabIndex")));
				this.m_btnC.Text = resources.GetString("m_btnC.Text");
				this.m_btnC.TextCentered = ((bool)(resources.GetObject("m_btnC.TextCentered")));
				this.m_btnC.TextXOffset = ((int)(resources.GetObject("m_btnC.TextXOffset")));
				this.m_btnC.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnC.Visible = ((bool)(resources.GetObject("m_btnC.Visible")));
				this.m_btnC.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnC.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnC.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnC.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnX
				// 
				this.m_btnX.AccessibleDescription = ((string)(resources.GetObject("m_btnX.AccessibleDescription")));
				this.m_btnX.AccessibleName = ((string)(resources.GetObject("m_btnX.AccessibleName")));
				this.m_btnX.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnX.Anchor")));
				this.m_btnX.BackColor = System.Drawing.Color.DimGray;
				this.m_btnX.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnX.BackgroundImage")));
				this.m_btnX.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnX.Dock")));
				this.m_btnX.Enabled = ((bool)(resources.GetObject("m_btnX.Enabled")));
				this.m_btnX.Font = ((System.Drawing.Font)(resources.GetObject("m_btnX.Font")));
				this.m_btnX.ForeColor = System.Drawing.Color.White;
				this.m_btnX.Icon = null;
				this.m_btnX.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnX.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnX.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnX.ImeMode")));
				this.m_btnX.InActive = false;
				this.m_btnX.Location = ((System.Drawing.Point)(resources.GetObject("m_btnX.Location")));
				this.m_btnX.Name = "m_btnX";
				this.m_btnX.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnX.RightToLeft")));
				this.m_btnX.Selected = false;
				this.m_btnX.Size = ((System.Drawing.Size)(resources.GetObject("m_btnX.Size")));
				this.m_btnX.TabIndex = ((int)(resources.GetObject("m_btnX.TabIndex")));
				this.m_btnX.Text = resources.GetString("m_btnX.Text");
				this.m_btnX.TextCentered = ((bool)(resources.GetObject("m_btnX.TextCentered")));
				this.m_btnX.TextXOffset = ((int)(resources.GetObject("m_btnX.TextXOffset")));
				this.m_btnX.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnX.Visible = ((bool)(resources.GetObject("m_btnX.Visible")));
				this.m_btnX.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnX.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnX.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnX.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnZ
				// 
				this.m_btnZ.AccessibleDescription = ((string)(resources.GetObject("m_btnZ.AccessibleDescription")));
				this.m_btnZ.AccessibleName = ((string)(resources.GetObject("m_btnZ.AccessibleName")));
				this.m_btnZ.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnZ.Anchor")));
				this.m_btnZ.BackColor = System.Drawing.Color.DimGray;
				this.m_btnZ.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnZ.BackgroundImage")));
				this.m_btnZ.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnZ.Dock")));
				this.m_btnZ.Enabled = ((bool)(resources.GetObject("m_btnZ.Enabled")));
				this.m_btnZ.Font = ((System.Drawing.Font)(resources.GetObject("m_btnZ.Font")));
				this.m_btnZ.ForeColor = System.Drawing.Color.White;
				this.m_btnZ.Icon = null;
				this.m_btnZ.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnZ.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnZ.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnZ.ImeMode")));
				this.m_btnZ.InActive = false;
				this.m_btnZ.Location = ((System.Drawing.Point)(resources.GetObject("m_btnZ.Location")));
				this.m_btnZ.Name = "m_btnZ";
				this.m_btnZ.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnZ.RightToLeft")));
				this.m_btnZ.Selected = false;
				this.m_btnZ.Size = ((System.Drawing.Size)(resources.GetObject("m_btnZ.Size")));
				this.m_btnZ.TabIndex = ((int)(resources.GetObject("m_btnZ.TabIndex")));
				this.m_btnZ.Text = resources.GetString("m_btnZ.Text");
				this.m_btnZ.TextCentered = ((bool)(resources.GetObject("m_btnZ.TextCentered")));
				this.m_btnZ.TextXOffset = ((int)(resources.GetObject("m_btnZ.TextXOffset")));
				this.m_btnZ.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnZ.Visible = ((bool)(resources.GetObject("m_btnZ.Visible")));
				this.m_btnZ.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnZ.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnZ.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnZ.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnRightShift
				// 
				this.m_btnRightShift.AccessibleDescription = ((string)(resources.GetObject("m_btnRightShift.AccessibleDescription")));
				this.m_btnRightShift.AccessibleName = ((string)(resources.GetObject("m_btnRightShift.AccessibleName")));
				this.m_btnRightShift.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnRightShift.Anchor")));
				this.m_btnRightShift.BackColor = System.Drawing.Color.DimGray;
				this.m_btnRightShift.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnRightShift.BackgroundImage")));
				this.m_btnRightShift.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnRightShift.Dock")));
				this.m_btnRightShift.Enabled = ((bool)(resources.GetObject("m_btnRightShift.Enabled")));
				this.m_btnRightShift.Font = ((System.Drawing.Font)(resources.GetObject("m_btnRightShift.Font")));
				this.m_btnRightShift.ForeColor = System.Drawing.Color.White;
				this.m_btnRightShift.Icon = null;
				this.m_btnRightShift.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnRightShift.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnRightShift.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnRightShift.ImeMode")));
				this.m_btnRightShift.InActive = false;
				this.m_btnRightShift.Location = ((System.Drawing.Point)(resources.GetObject("m_btnRightShift.Location")));
				this.m_btnRightShift.Name = "m_btnRightShift";
				this.m_btnRightShift.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnRightShift.RightToLeft")));
				this.m_btnRightShift.Selected = false;
				this.m_btnRightShift.Size = ((System.Drawing.Size)(resources.GetObject("m_btnRightShift.Size")));
				this.m_btnRightShift.TabIndex = ((int)(resources.GetObject("m_btnRightShift.TabIndex")));
				this.m_btnRightShift.Text = resources.GetString("m_btnRightShift.Text");
				this.m_btnRightShift.TextCentered = ((bool)(resources.GetObject("m_btnRightShift.TextCentered")));
				this.m_btnRightShift.TextXOffset = ((int)(resources.GetObject("m_btnRightShift.TextXOffset")));
				this.m_btnRightShift.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnRightShift.Visible = ((bool)(resources.GetObject("m_btnRightShift.Visible")));
				this.m_btnRightShift.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnRightShift.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnRightShift.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnRightShift.Click += new System.EventHandler(this.ShiftClicked);
				// 
				// m_btnTick
				// 
				this.m_btnTick.AccessibleDescription = ((string)(resources.GetObject("m_btnTick.AccessibleDescription")));
				this.m_btnTick.AccessibleName = ((string)(resources.GetObject("m_btnTick.AccessibleName")));
				this.m_btnTick.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnTick.Anchor")));
				this.m_btnTick.BackColor = System.Drawing.Color.DimGray;
				this.m_btnTick.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnTick.BackgroundImage")));
				this.m_btnTick.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnTick.Dock")));
				this.m_btnTick.Enabled = ((bool)(resources.GetObject("m_btnTick.Enabled")));
				this.m_btnTick.Font = ((System.Drawing.Font)(resources.GetObject("m_btnTick.Font")));
				this.m_btnTick.ForeColor = System.Drawing.Color.White;
				this.m_btnTick.Icon = null;
				this.m_btnTick.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnTick.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnTick.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnTick.ImeMode")));
				this.m_btnTick.InActive = false;
				this.m_btnTick.Location = ((System.Drawing.Point)(resources.GetObject("m_btnTick.Location")));
				this.m_btnTick.Name = "m_btnTick";
				this.m_btnTick.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnTick.RightToLeft")));
				this.m_btnTick.Selected = false;
				this.m_btnTick.Size = ((System.Drawing.Size)(resources.GetObject("m_btnTick.Size")));
				this.m_btnTick.TabIndex = ((int)(resources.GetObject("m_btnTick.TabIndex")));
				this.m_btnTick.Text = resources.GetString("m_btnTick.Text");
				this.m_btnTick.TextCentered = ((bool)(resources.GetObject("m_btnTick.TextCentered")));
				this.m_btnTick.TextXOffset = ((int)(resources.GetObject("m_btnTick.TextXOffset")));
				this.m_btnTick.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnTick.Visible = ((bool)(resources.GetObject("m_btnTick.Visible")));
				this.m_btnTick.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnTick.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnTick.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnTick.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnSemiColon
				// 
				this.m_btnSemiColon.AccessibleDescription = ((string)(resources.GetObject("m_btnSemiColon.AccessibleDescription")));
				this.m_btnSemiColon.AccessibleName = ((string)(resources.GetObject("m_btnSemiColon.AccessibleName")));
				this.m_btnSemiColon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnSemiColon.Anchor")));
				this.m_btnSemiColon.BackColor = System.Drawing.Color.DimGray;
				this.m_btnSemiColon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnSemiColon.BackgroundImage")));
				this.m_btnSemiColon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnSemiColon.Dock")));
				this.m_btnSemiColon.Enabled = ((bool)(resources.GetObject("m_btnSemiColon.Enabled")));
				this.m_btnSemiColon.Font = ((System.Drawing.Font)(resources.GetObject("m_btnSemiColon.Font")));
				this.m_btnSemiColon.ForeColor = System.Drawing.Color.White;
				this.m_btnSemiColon.Icon = null;
				this.m_btnSemiColon.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnSemiColon.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnSemiColon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnSemiColon.ImeMode")));
				this.m_btnSemiColon.InActive = false;
				this.m_btnSemiColon.Location = ((System.Drawing.Point)(resources.GetObject("m_btnSemiColon.Location")));
				this.m_btnSemiColon.Name = "m_btnSemiColon";
				this.m_btnSemiColon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnSemiColon.RightToLeft")));
				this.m_btnSemiColon.Selected = false;
				this.m_btnSemiColon.Size = ((System.Drawing.Size)(resources.GetObject("m_btnSemiColon.Size")));
				this.m_btnSemiColon.TabIndex = ((int)(resources.GetObject("m_btnSemiColon.TabIndex")));
				this.m_btnSemiColon.Text = resources.GetString("m_btnSemiColon.Text");
				this.m_btnSemiColon.TextCentered = ((bool)(resources.GetObject("m_btnSemiColon.TextCentered")));
				this.m_btnSemiColon.TextXOffset = ((int)(resources.GetObject("m_btnSemiColon.TextXOffset")));
				this.m_btnSemiColon.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnSemiColon.Visible = ((bool)(resources.GetObject("m_btnSemiColon.Visible")));
				this.m_btnSemiColon.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnSemiColon.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnSemiColon.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnSemiColon.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnL
				// 
				this.m_btnL.AccessibleDescription = ((string)(resources.GetObject("m_btnL.AccessibleDescription")));
				this.m_btnL.AccessibleName = ((string)(resources.GetObject("m_btnL.AccessibleName")));
				this.m_btnL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnL.Anchor")));
				this.m_btnL.BackColor = System.Drawing.Color.DimGray;
				this.m_btnL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnL.BackgroundImage")));
				this.m_btnL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnL.Dock")));
				this.m_btnL.Enabled = ((bool)(resources.GetObject("m_btnL.Enabled")));
				this.m_btnL.Font = ((System.Drawing.Font)(resources.GetObject("m_btnL.Font")));
				this.m_btnL.ForeColor = System.Drawing.Color.White;
				this.m_btnL.Icon = null;
				this.m_btnL.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnL.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnL.ImeMode")));
				this.m_btnL.InActive = false;
				this.m_btnL.Location = ((System.Drawing.Point)(resources.GetObject("m_btnL.Location")));
				this.m_btnL.Name = "m_btnL";
				this.m_btnL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnL.RightToLeft")));
				this.m_btnL.Selected = false;
				this.m_btnL.Size = ((System.Drawing.Size)(resources.GetObject("m_btnL.Size")));
				this.m_btnL.TabIndex = ((int)(resources.GetObject("m_btnL.TabIndex")));
				this.m_btnL.Text = resources.GetString("m_btnL.Text");
				this.m_btnL.TextCentered = ((bool)(resources.GetObject("m_btnL.TextCentered")));
				this.m_btnL.TextXOffset = ((int)(resources.GetObject("m_btnL.TextXOffset")));
				this.m_btnL.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnL.Visible = ((bool)(resources.GetObject("m_btnL.Visible")));
				this.m_btnL.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnL.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnL.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnL.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnK
				// 
				this.m_btnK.AccessibleDescription = ((string)(resources.GetObject("m_btnK.AccessibleDescription")));
				this.m_btnK.AccessibleName = ((string)(resources.GetObject("m_btnK.AccessibleName")));
				this.m_btnK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnK.Anchor")));
				this.m_btnK.BackColor = System.Drawing.Color.DimGray;
				this.m_btnK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnK.BackgroundImage")));
				this.m_btnK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnK.Dock")));
				this.m_btnK.Enabled = ((bool)(resources.GetObject("m_btnK.Enabled")));
				this.m_btnK.Font = ((System.Drawing.Font)(resources.GetObject("m_btnK.Font")));
				this.m_btnK.ForeColor = System.Drawing.Color.White;
				this.m_btnK.Icon = null;
				this.m_btnK.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnK.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnK.ImeMode")));
				this.m_btnK.InActive = false;
				this.m_btnK.Location = ((System.Drawing.Point)(resources.GetObject("m_btnK.Location")));
				this.m_btnK.Name = "m_btnK";
				this.m_btnK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnK.RightToLeft")));
				this.m_btnK.Selected = false;
				this.m_btnK.Size = ((System.Drawing.Size)(resources.GetObject("m_btnK.Size")));
				this.m_btnK.TabIndex = ((int)(resources.GetObject("m_btnK.TabIndex")));
				this.m_btnK.Text = resources.GetString("m_btnK.Text");
				this.m_btnK.TextCentered = ((bool)(resources.GetObject("m_btnK.TextCentered")));
				this.m_btnK.TextXOffset = ((int)(resources.GetObject("m_btnK.TextXOffset")));
				this.m_btnK.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnK.Visible = ((bool)(resources.GetObject("m_btnK.Visible")));
				this.m_btnK.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnK.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnK.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnK.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnJ
				// 
				this.m_btnJ.AccessibleDescription = ((string)(resources.GetObject("m_btnJ.AccessibleDescription")));
				this.m_btnJ.AccessibleName = ((string)(resources.GetObject("m_btnJ.AccessibleName")));
				this.m_btnJ.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnJ.Anchor")));
				this.m_btnJ.BackColor = System.Drawing.Color.DimGray;
				this.m_btnJ.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnJ.BackgroundImage")));
				this.m_btnJ.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnJ.Dock")));
				this.m_btnJ.Enabled = ((bool)(resources.GetObject("m_btnJ.Enabled")));
				this.m_btnJ.Font = ((System.Drawing.Font)(resources.GetObject("m_btnJ.Font")));
				this.m_btnJ.ForeColor = System.Drawing.Color.White;
				this.m_btnJ.Icon = null;
				this.m_btnJ.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnJ.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnJ.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnJ.ImeMode")));
				this.m_btnJ.InActive = false;
				this.m_btnJ.Location = ((System.Drawing.Point)(resources.GetObject("m_btnJ.Location")));
				this.m_btnJ.Name = "m_btnJ";
				this.m_btnJ.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnJ.RightToLeft")));
				this.m_btnJ.Selected = false;
				this.m_btnJ.Size = ((System.Drawing.Size)(resources.GetObject("m_btnJ.Size")));
				this.m_btnJ.TabIndex = ((int)(resources.GetObject("m_btnJ.TabIndex")));
				this.m_btnJ.Text = resources.GetString("m_btnJ.Text");
				this.m_btnJ.TextCentered = ((bool)(resources.GetObject("m_btnJ.TextCentered")));
				this.m_btnJ.TextXOffset = ((int)(resources.GetObject("m_btnJ.TextXOffset")));
				this.m_btnJ.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnJ.Visible = ((bool)(resources.GetObject("m_btnJ.Visible")));
				this.m_btnJ.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnJ.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnJ.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnJ.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnH
				// 
				this.m_btnH.AccessibleDescription = ((string)(resources.GetObject("m_btnH.AccessibleDescription")));
				this.m_btnH.AccessibleName = ((string)(resources.GetObject("m_btnH.AccessibleName")));
				this.m_btnH.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnH.Anchor")));
				this.m_btnH.BackColor = System.Drawing.Color.DimGray;
				this.m_btnH.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnH.BackgroundImage")));
				this.m_btnH.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnH.Dock")));
				this.m_btnH.Enabled = ((bool)(resources.GetObject("m_btnH.Enabled")));
				this.m_btnH.Font = ((System.Drawing.Font)(resources.GetObject("m_btnH.Font")));
				this.m_btnH.ForeColor = System.Drawing.Color.White;
				this.m_btnH.Icon = null;
				this.m_btnH.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnH.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnH.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnH.ImeMode")));
				this.m_btnH.InActive = false;
				this.m_btnH.Location = ((System.Drawing.Point)(resources.GetObject("m_btnH.Location")));
				this.m_btnH.Name = "m_btnH";
				this.m_btnH.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnH.RightToLeft")));
				this.m_btnH.Selected = false;
				this.m_btnH.Size = ((System.Drawing.Size)(resources.GetObject("m_btnH.Size")));
				this.m_btnH.TabIndex = ((int)(resources.GetObject("m_btnH.TabIndex")));
				this.m_btnH.Text = resources.GetString("m_btnH.Text");
				this.m_btnH.TextCentered = ((bool)(resources.GetObject("m_btnH.TextCentered")));
				this.m_btnH.TextXOffset = ((int)(resources.GetObject("m_btnH.TextXOffset")));
				this.m_btnH.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnH.Visible = ((bool)(resources.GetObject("m_btnH.Visible")));
				this.m_btnH.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnH.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnH.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnH.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnG
				// 
				this.m_btnG.AccessibleDescription = ((string)(resources.GetObject("m_btnG.AccessibleDescription")));
				this.m_btnG.AccessibleName = ((string)(resources.GetObject("m_btnG.AccessibleName")));
				this.m_btnG.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnG.Anchor")));
				this.m_btnG.BackColor = System.Drawing.Color.DimGray;
				this.m_btnG.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnG.BackgroundImage")));
				this.m_btnG.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnG.Dock")));
				this.m_btnG.Enabled = ((bool)(resources.GetObject("m_btnG.Enabled")));
				this.m_btnG.Font = ((System.Drawing.Font)(resources.GetObject("m_btnG.Font")));
				this.m_btnG.ForeColor = System.Drawing.Color.White;
				this.m_btnG.Icon = null;
				this.m_btnG.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnG.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnG.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnG.ImeMode")));
				this.m_btnG.InActive = false;
				this.m_btnG.Location = ((System.Drawing.Point)(resources.GetObject("m_btnG.Location")));
				this.m_btnG.Name = "m_btnG";
				this.m_btnG.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnG.RightToLeft")));
				this.m_btnG.Selected = false;
				this.m_btnG.Size = ((System.Drawing.Size)(resources.GetObject("m_btnG.Size")));
				this.m_btnG.TabIndex = ((int)(resources.GetObject("m_btnG.TabIndex")));
				this.m_btnG.Text = resources.GetString("m_btnG.Text");
				this.m_btnG.TextCentered = ((bool)(resources.GetObject("m_btnG.TextCentered")));
				this.m_btnG.TextXOffset = ((int)(resources.GetObject("m_btnG.TextXOffset")));
				this.m_btnG.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnG.Visible = ((bool)(resources.GetObject("m_btnG.Visible")));
				this.m_btnG.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnG.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnG.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnG.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnF
				// 
				this.m_btnF.AccessibleDescription = ((string)(resources.GetObject("m_btnF.AccessibleDescription")));
				this.m_btnF.AccessibleName = ((string)(resources.GetObject("m_btnF.AccessibleName")));
				this.m_btnF.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnF.Anchor")));
				this.m_btnF.BackColor = System.Drawing.Color.DimGray;
				this.m_btnF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnF.BackgroundImage")));
				this.m_btnF.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnF.Dock")));
				this.m_btnF.Enabled = ((bool)(resources.GetObject("m_btnF.Enabled")));
				this.m_btnF.Font = ((System.Drawing.Font)(resources.GetObject("m_btnF.Font")));
				this.m_btnF.ForeColor = System.Drawing.Color.White;
				this.m_btnF.Icon = null;
				this.m_btnF.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnF.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnF.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnF.ImeMode")));
				this.m_btnF.InActive = false;
				this.m_btnF.Location = ((System.Drawing.Point)(resources.GetObject("m_btnF.Location")));
				this.m_btnF.Name = "m_btnF";
				this.m_btnF.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnF.RightToLeft")));
				this.m_btnF.Selected = false;
				this.m_btnF.Size = ((System.Drawing.Size)(resources.GetObject("m_btnF.Size")));
				this.m_btnF.TabIndex = ((int)(resources.GetObject("m_btnF.TabIndex")));
				this.m_btnF.Text = resources.GetString("m_btnF.Text");
				this.m_btnF.TextCentered = ((bool)(resources.GetObject("m_btnF.TextCentered")));
				this.m_btnF.TextXOffset = ((int)(resources.GetObject("m_btnF.TextXOffset")));
				this.m_btnF.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnF.Visible = ((bool)(resources.GetObject("m_btnF.Visible")));
				this.m_btnF.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnF.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnF.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnF.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnD
				// 
				this.m_btnD.AccessibleDescription = ((string)(resources.GetObject("m_btnD.AccessibleDescription")));
				this.m_btnD.AccessibleName = ((string)(resources.GetObject("m_btnD.AccessibleName")));
				this.m_btnD.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnD.Anchor")));
				this.m_btnD.BackColor = System.Drawing.Color.DimGray;
				this.m_btnD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnD.BackgroundImage")));
				this.m_btnD.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnD.Dock")));
				this.m_btnD.Enabled = ((bool)(resources.GetObject("m_btnD.Enabled")));
				this.m_btnD.Font = ((System.Drawing.Font)(resources.GetObject("m_btnD.Font")));
				this.m_btnD.ForeColor = System.Drawing.Color.White;
				this.m_btnD.Icon = null;
				this.m_btnD.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnD.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnD.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnD.ImeMode")));
				this.m_btnD.InActive = false;
				this.m_btnD.Location = ((System.Drawing.Point)(resources.GetObject("m_btnD.Location")));
				this.m_btnD.Name = "m_btnD";
				this.m_btnD.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnD.RightToLeft")));
				this.m_btnD.Selected = false;
				this.m_btnD.Size = ((System.Drawing.Size)(resources.GetObject("m_btnD.Size")));
				this.m_btnD.TabIndex = ((int)(resources.GetObject("m_btnD.TabIndex")));
				this.m_btnD.Text = resources.GetString("m_btnD.Text");
				this.m_btnD.TextCentered = ((bool)(resources.GetObject("m_btnD.TextCentered")));
				this.m_btnD.TextXOffset = ((int)(resources.GetObject("m_btnD.TextXOffset")));
				this.m_btnD.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnD.Visible = ((bool)(resources.GetObject("m_btnD.Visible")));
				this.m_btnD.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnD.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnD.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnD.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnS
				// 
				this.m_btnS.AccessibleDescription = ((string)(resources.GetObject("m_btnS.AccessibleDescription")));
				this.m_btnS.AccessibleName = ((string)(resources.GetObject("m_btnS.AccessibleName")));
				this.m_btnS.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnS.Anchor")));
				this.m_btnS.BackColor = System.Drawing.Color.DimGray;
				this.m_btnS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnS.BackgroundImage")));
				this.m_btnS.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnS.Dock")));
				this.m_btnS.Enabled = ((bool)(resources.GetObject("m_btnS.Enabled")));
				this.m_btnS.Font = ((System.Drawing.Font)(resources.GetObject("m_btnS.Font")));
				this.m_btnS.ForeColor = System.Drawing.Color.White;
				this.m_btnS.Icon = null;
				this.m_btnS.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnS.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnS.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnS.ImeMode")));
				this.m_btnS.InActive = false;
				this.m_btnS.Location = ((System.Drawing.Point)(resources.GetObject("m_btnS.Location")));
				this.m_btnS.Name = "m_btnS";
				this.m_btnS.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnS.RightToLeft")));
				this.m_btnS.Selected = false;
				this.m_btnS.Size = ((System.Drawing.Size)(resources.GetObject("m_btnS.Size")));
				this.m_btnS.TabIndex = ((int)(resources.GetObject("m_btnS.TabIndex")));
				this.m_btnS.Text = resources.GetString("m_btnS.Text");
				this.m_btnS.TextCentered = ((bool)(resources.GetObject("m_btnS.TextCentered")));
				this.m_btnS.TextXOffset = ((int)(resources.GetObject("m_btnS.TextXOffset")));
				this.m_btnS.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnS.Visible = ((bool)(resources.GetObject("m_btnS.Visible")));
				this.m_btnS.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnS.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnS.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnS.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnA
				// 
				this.m_btnA.AccessibleDescription = ((string)(resources.GetObject("m_btnA.AccessibleDescription")));
				this.m_btnA.AccessibleName = ((string)(resources.GetObject("m_btnA.AccessibleName")));
				this.m_btnA.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnA.Anchor")));
				this.m_btnA.BackColor = System.Drawing.Color.DimGray;
				this.m_btnA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnA.BackgroundImage")));
				this.m_btnA.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnA.Dock")));
				this.m_btnA.Enabled = ((bool)(resources.GetObject("m_btnA.Enabled")));
				this.m_btnA.Font = ((System.Drawing.Font)(resources.GetObject("m_btnA.Font")));
				this.m_btnA.ForeColor = System.Drawing.Color.White;
				this.m_btnA.Icon = null;
				this.m_btnA.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnA.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnA.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnA.ImeMode")));
				this.m_btnA.InActive = false;
				this.m_btnA.Location = ((System.Drawing.Point)(resources.GetObject("m_btnA.Location")));
				this.m_btnA.Name = "m_btnA";
				this.m_btnA.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnA.RightToLeft")));
				this.m_btnA.Selected = false;
				this.m_btnA.Size = ((System.Drawing.Size)(resources.GetObject("m_btnA.Size")));
				this.m_btnA.TabIndex = ((int)(resources.GetObject("m_btnA.TabIndex")));
				this.m_btnA.Text = resources.GetString("m_btnA.Text");
				this.m_btnA.TextCentered = ((bool)(resources.GetObject("m_btnA.TextCentered")));
				this.m_btnA.TextXOffset = ((int)(resources.GetObject("m_btnA.TextXOffset")));
				this.m_btnA.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnA.Visible = ((bool)(resources.GetObject("m_btnA.Visible")));
				this.m_btnA.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnA.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnA.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnA.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnEnter
				// 
				this.m_btnEnter.AccessibleDescription = ((string)(resources.GetObject("m_btnEnter.AccessibleDescription")));
				this.m_btnEnter.AccessibleName = ((string)(resources.GetObject("m_btnEnter.AccessibleName")));
				this.m_btnEnter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnEnter.Anchor")));
				this.m_btnEnter.BackColor = System.Drawing.Color.DimGray;
				this.m_btnEnter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnEnter.BackgroundImage")));
				this.m_btnEnter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnEnter.Dock")));
				this.m_btnEnter.Enabled = ((bool)(resources.GetObject("m_btnEnter.Enabled")));
				this.m_btnEnter.Font = ((System.Drawing.Font)(resources.GetObject("m_btnEnter.Font")));
				this.m_btnEnter.ForeColor = System.Drawing.Color.White;
				this.m_btnEnter.Icon = null;
				this.m_btnEnter.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnEnter.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnEnter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnEnter.ImeMode")));
				this.m_btnEnter.InActive = false;
				this.m_btnEnter.Location = ((System.Drawing.Point)(resources.GetObject("m_btnEnter.Location")));
				this.m_btnEnter.Name = "m_btnEnter";
				this.m_btnEnter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnEnter.RightToLeft")));
				this.m_btnEnter.Selected = false;
				this.m_btnEnter.Size = ((System.Drawing.Size)(resources.GetObject("m_btnEnter.Size")));
				this.m_btnEnter.TabIndex = ((int)(resources.GetObject("m_btnEnter.TabIndex")));
				this.m_btnEnter.Text = resources.GetString("m_btnEnter.Text");
				this.m_btnEnter.TextCentered = ((bool)(resources.GetObject("m_btnEnter.TextCentered")));
				this.m_btnEnter.TextXOffset = ((int)(resources.GetObject("m_btnEnter.TextXOffset")));
				this.m_btnEnter.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnEnter.Visible = ((bool)(resources.GetObject("m_btnEnter.Visible")));
				this.m_btnEnter.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnEnter.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnEnter.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnEnter.Click += new System.EventHandler(this.m_btnEnter_Click);
				// 
				// m_btnControlAltLeft
				// 
				this.m_btnControlAltLeft.AccessibleDescription = ((string)(resources.GetObject("m_btnControlAltLeft.AccessibleDescription")));
				this.m_btnControlAltLeft.AccessibleName = ((string)(resources.GetObject("m_btnControlAltLeft.AccessibleName")));
				this.m_btnControlAltLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnControlAltLeft.Anchor")));
				this.m_btnControlAltLeft.BackColor = System.Drawing.Color.DimGray;
				this.m_btnControlAltLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnControlAltLeft.BackgroundImage")));
				this.m_btnControlAltLeft.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnControlAltLeft.Dock")));
				this.m_btnControlAltLeft.Enabled = ((bool)(resources.GetObject("m_btnControlAltLeft.Enabled")));
				this.m_btnControlAltLeft.Font = ((System.Drawing.Font)(resources.GetObject("m_btnControlAltLeft.Font")));
				this.m_btnControlAltLeft.ForeColor = System.Drawing.Color.White;
				this.m_btnControlAltLeft.Icon = null;
				this.m_btnControlAltLeft.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnControlAltLeft.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnControlAltLeft.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnControlAltLeft.ImeMode")));
				this.m_btnControlAltLeft.InActive = false;
				this.m_btnControlAltLeft.Location = ((System.Drawing.Point)(resources.GetObject("m_btnControlAltLeft.Location")));
				this.m_btnControlAltLeft.Name = "m_btnControlAltLeft";
				this.m_btnControlAltLeft.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnControlAltLeft.RightToLeft")));
				this.m_btnControlAltLeft.Selected = false;
				this.m_btnControlAltLeft.Size = ((System.Drawing.Size)(resources.GetObject("m_btnControlAltLeft.Size")));
				this.m_btnControlAltLeft.TabIndex = ((int)(resources.GetObject("m_btnControlAltLeft.TabIndex")));
				this.m_btnControlAltLeft.Text = resources.GetString("m_btnControlAltLeft.Text");
				this.m_btnControlAltLeft.TextCentered = ((bool)(resources.GetObject("m_btnControlAltLeft.TextCentered")));
				this.m_btnControlAltLeft.TextXOffset = ((int)(resources.GetObject("m_btnControlAltLeft.TextXOffset")));
				this.m_btnControlAltLeft.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnControlAltLeft.Visible = ((bool)(resources.GetObject("m_btnControlAltLeft.Visible")));
				this.m_btnControlAltLeft.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_16;
				this.m_btnControlAltLeft.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnControlAltLeft.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnControlAltLeft.Click += new System.EventHandler(this.CtrlAltClicked);
				// 
				// m_btnRight
				// 
				this.m_btnRight.AccessibleDescription = ((string)(resources.GetObject("m_btnRight.AccessibleDescription")));
				this.m_btnRight.AccessibleName = ((string)(resources.GetObject("m_btnRight.AccessibleName")));
				this.m_btnRight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnRight.Anchor")));
				this.m_btnRight.BackColor = System.Drawing.Color.DimGray;
				this.m_btnRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnRight.BackgroundImage")));
				this.m_btnRight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnRight.Dock")));
				this.m_btnRight.Enabled = ((bool)(resources.GetObject("m_btnRight.Enabled")));
				this.m_btnRight.Font = ((System.Drawing.Font)(resources.GetObject("m_btnRight.Font")));
				this.m_btnRight.ForeColor = System.Drawing.Color.White;
				this.m_btnRight.Icon = null;
				this.m_btnRight.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnRight.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnRight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnRight.ImeMode")));
				this.m_btnRight.InActive = false;
				this.m_btnRight.Location = ((System.Drawing.Point)(resources.GetObject("m_btnRight.Location")));
				this.m_btnRight.Name = "m_btnRight";
				this.m_btnRight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnRight.RightToLeft")));
				this.m_btnRight.Selected = false;
				this.m_btnRight.Size = ((System.Drawing.Size)(resources.GetObject("m_btnRight.Size")));
				this.m_btnRight.TabIndex = ((int)(resources.GetObject("m_btnRight.TabIndex")));
				this.m_btnRight.Text = resources.GetString("m_btnRight.Text");
				this.m_btnRight.TextCentered = ((bool)(resources.GetObject("m_btnRight.TextCentered")));
				this.m_btnRight.TextXOffset = ((int)(resources.GetObject("m_btnRight.TextXOffset")));
				this.m_btnRight.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnRight.Visible = ((bool)(resources.GetObject("m_btnRight.Visible")));
				this.m_btnRight.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnRight.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnRight.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnRight.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnLeft
				// 
				this.m_btnLeft.AccessibleDescription = ((string)(resources.GetObject("m_btnLeft.AccessibleDescription")));
				this.m_btnLeft.AccessibleName = ((string)(resources.GetObject("m_btnLeft.AccessibleName")));
				this.m_btnLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnLeft.Anchor")));
				this.m_btnLeft.BackColor = System.Drawing.Color.DimGray;
				this.m_btnLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnLeft.BackgroundImage")));
				this.m_btnLeft.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnLeft.Dock")));
				this.m_btnLeft.Enabled = ((bool)(resources.GetObject("m_btnLeft.Enabled")));
				this.m_btnLeft.Font = ((System.Drawing.Font)(resources.GetObject("m_btnLeft.Font")));
				this.m_btnLeft.ForeColor = System.Drawing.Color.White;
				this.m_btnLeft.Icon = null;
				this.m_btnLeft.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnLeft.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnLeft.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnLeft.ImeMode")));
				this.m_btnLeft.InActive = false;
				this.m_btnLeft.Location = ((System.Drawing.Point)(resources.GetObject("m_btnLeft.Location")));
				this.m_btnLeft.Name = "m_btnLeft";
				this.m_btnLeft.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnLeft.RightToLeft")));
				this.m_btnLeft.Selected = false;
				this.m_btnLeft.Size = ((System.Drawing.Size)(resources.GetObject("m_btnLeft.Size")));
				this.m_btnLeft.TabIndex = ((int)(resources.GetObject("m_btnLeft.TabIndex")));
				this.m_btnLeft.Text = resources.GetString("m_btnLeft.Text");
				this.m_btnLeft.TextCentered = ((bool)(resources.GetObject("m_btnLeft.TextCentered")));
				this.m_btnLeft.TextXOffset = ((int)(resources.GetObject("m_btnLeft.TextXOffset")));
				this.m_btnLeft.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnLeft.Visible = ((bool)(resources.GetObject("m_btnLeft.Visible")));
				this.m_btnLeft.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_btnLeft.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnLeft.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnLeft.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnControlAltRight
				// 
				this.m_btnControlAltRight.AccessibleDescription = ((string)(resources.GetObject("m_btnControlAltRight.AccessibleDescription")));
				this.m_btnControlAltRight.AccessibleName = ((string)(resources.GetObject("m_btnControlAltRight.AccessibleName")));
				this.m_btnControlAltRight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnControlAltRight.Anchor")));
				this.m_btnControlAltRight.BackColor = System.Drawing.Color.DimGray;
				this.m_btnControlAltRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnControlAltRight.BackgroundImage")));
				this.m_btnControlAltRight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnControlAltRight.Dock")));
				this.m_btnControlAltRight.Enabled = ((bool)(resources.GetObject("m_btnControlAltRight.Enabled")));
				this.m_btnControlAltRight.Font = ((System.Drawing.Font)(resources.GetObject("m_btnControlAltRight.Font")));
				this.m_btnControlAltRight.ForeColor = System.Drawing.Color.White;
				this.m_btnControlAltRight.Icon = null;
				this.m_btnControlAltRight.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnControlAltRight.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnControlAltRight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnControlAltRight.ImeMode")));
				this.m_btnControlAltRight.InActive = false;
				this.m_btnControlAltRight.Location = ((System.Drawing.Point)(resources.GetObject("m_btnControlAltRight.Location")));
				this.m_btnControlAltRight.Name = "m_btnControlAltRight";
				this.m_btnControlAltRight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnControlAltRight.RightToLeft")));
				this.m_btnControlAltRight.Selected = false;
				this.m_btnControlAltRight.Size = ((System.Drawing.Size)(resources.GetObject("m_btnControlAltRight.Size")));
				this.m_btnControlAltRight.TabIndex = ((int)(resources.GetObject("m_btnControlAltRight.TabIndex")));
				this.m_btnControlAltRight.Text = resources.GetString("m_btnControlAltRight.Text");
				this.m_btnControlAltRight.TextCentered = ((bool)(resources.GetObject("m_btnControlAltRight.TextCentered")));
				this.m_btnControlAltRight.TextXOffset = ((int)(resources.GetObject("m_btnControlAltRight.TextXOffset")));
				this.m_btnControlAltRight.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnControlAltRight.Visible = ((bool)(resources.GetObject("m_btnControlAltRight.Visible")));
				this.m_btnControlAltRight.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_16;
				this.m_btnControlAltRight.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnControlAltRight.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnControlAltRight.Click += new System.EventHandler(this.CtrlAltClicked);
				// 
				// m_btnUp
				// 
				this.m_btnUp.AccessibleDescription = ((string)(resources.GetObject("m_btnUp.AccessibleDescription")));
				this.m_btnUp.AccessibleName = ((string)(resources.GetObject("m_btnUp.AccessibleName")));
				this.m_btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnUp.Anchor")));
				this.m_btnUp.BackColor = System.Drawing.Color.DimGray;
				this.m_btnUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnUp.BackgroundImage")));
				this.m_btnUp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnUp.Dock")));
				this.m_btnUp.Enabled = ((bool)(resources.GetObject("m_btnUp.Enabled")));
				this.m_btnUp.Font = ((System.Drawing.Font)(resources.GetObject("m_btnUp.Font")));
				this.m_btnUp.ForeColor = System.Drawing.Color.White;
				this.m_btnUp.Icon = null;
				this.m_btnUp.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnUp.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnUp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnUp.ImeMode")));
				this.m_btnUp.InActive = false;
				this.m_btnUp.Location = ((System.Drawing.Point)(resources.GetObject("m_btnUp.Location")));
				this.m_btnUp.Name = "m_btnUp";
				this.m_btnUp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnUp.RightToLeft")));
				this.m_btnUp.Selected = false;
				this.m_btnUp.Size = ((System.Drawing.Size)(resources.GetObject("m_btnUp.Size")));
				this.m_btnUp.TabIndex = ((int)(resources.GetObject("m_btnUp.TabIndex")));
				this.m_btnUp.Text = resources.GetString("m_btnUp.Text");
				this.m_btnUp.TextCentered = ((bool)(resources.GetObject("m_btnUp.TextCentered")));
				this.m_btnUp.TextXOffset = ((int)(resources.GetObject("m_btnUp.TextXOffset")));
				this.m_btnUp.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnUp.Visible = ((bool)(resources.GetObject("m_btnUp.Visible")));
				this.m_btnUp.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_6;
				this.m_btnUp.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnUp.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnUp.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_btnDown
				// 
				this.m_btnDown.AccessibleDescription = ((string)(resources.GetObject("m_btnDown.AccessibleDescription")));
				this.m_btnDown.AccessibleName = ((string)(resources.GetObject("m_btnDown.AccessibleName")));
				this.m_btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnDown.Anchor")));
				this.m_btnDown.BackColor = System.Drawing.Color.DimGray;
				this.m_btnDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnDown.BackgroundImage")));
				this.m_btnDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnDown.Dock")));
				this.m_btnDown.Enabled = ((bool)(resources.GetObject("m_btnDown.Enabled")));
				this.m_btnDown.Font = ((System.Drawing.Font)(resources.GetObject("m_btnDown.Font")));
				this.m_btnDown.ForeColor = System.Drawing.Color.White;
				this.m_btnDown.Icon = null;
				this.m_btnDown.IconLocation = new System.Drawing.Point(0, 0);
				this.m_btnDown.IconSize = new System.Drawing.Size(0, 0);
				this.m_btnDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnDown.ImeMode")));
				this.m_btnDown.InActive = false;
				this.m_btnDown.Location = ((System.Drawing.Point)(resources.GetObject("m_btnDown.Location")));
				this.m_btnDown.Name = "m_btnDown";
				this.m_btnDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnDown.RightToLeft")));
				this.m_btnDown.Selected = false;
				this.m_btnDown.Size = ((System.Drawing.Size)(resources.GetObject("m_btnDown.Size")));
				this.m_btnDown.TabIndex = ((int)(resources.GetObject("m_btnDown.TabIndex")));
				this.m_btnDown.Text = resources.GetString("m_btnDown.Text");
				this.m_btnDown.TextCentered = ((bool)(resources.GetObject("m_btnDown.TextCentered")));
				this.m_btnDown.TextXOffset = ((int)(resources.GetObject("m_btnDown.TextXOffset")));
				this.m_btnDown.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
				this.m_btnDown.Visible = ((bool)(resources.GetObject("m_btnDown.Visible")));
				this.m_btnDown.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_6;
				this.m_btnDown.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
				this.m_btnDown.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				this.m_btnDown.Click += new System.EventHandler(this.CharacterClicked);
				// 
				// m_lblTitle
				// 
				this.m_lblTitle.AccessibleDescription = ((string)(resources.GetObject("m_lblTitle.AccessibleDescription")));
				this.m_lblTitle.AccessibleName = ((string)(resources.GetObject("m_lblTitle.AccessibleName")));
				this.m_lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblTitle.Anchor")));
				this.m_lblTitle.AutoSize = ((bool)(resources.GetObject("m_lblTitle.AutoSize")));
				this.m_lblTitle.BackColor = System.Drawing.Color.DimGray;
				this.m_lblTitle.BorderColor = System.Drawing.Color.Red;
				this.m_lblTitle.CausesValidation = false;
				this.m_lblTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblTitle.Dock")));
				this.m_lblTitle.Enabled = ((bool)(resources.GetObject("m_lblTitle.Enabled")));
				this.m_lblTitle.Font = ((System.Drawing.Font)(resources.GetObject("m_lblTitle.Font")));
				this.m_lblTitle.ForeColor = System.Drawing.Color.White;
				this.m_lblTitle.Image = ((System.Drawing.Image)(resources.GetObject("m_lblTitle.Image")));
				this.m_lblTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblTitle.ImageAlign")));
				this.m_lblTitle.ImageIndex = ((int)(resources.GetObject("m_lblTitle.ImageIndex")));
				this.m_lblTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblTitle.ImeMode")));
				this.m_lblTitle.Location = ((System.Drawing.Point)(resources.GetObject("m_lblTitle.Location")));
				this.m_lblTitle.Name = "m_lblTitle";
				this.m_lblTitle.PaintBorder = false;
				this.m_lblTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblTitle.RightToLeft")));
				this.m_lblTitle.Size = ((System.Drawing.Size)(resources.GetObject("m_lblTitle.Size")));
				this.m_lblTitle.TabIndex = ((int)(resources.GetObject("m_lblTitle.TabIndex")));
				this.m_lblTitle.Text = resources.GetString("m_lblTitle.Text");
				this.m_lblTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblTitle.TextAlign")));
				this.m_lblTitle.Visible = ((bool)(resources.GetObject("m_lblTitle.Visible")));
				this.m_lblTitle.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_16;
				this.m_lblTitle.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				// 
				// m_textBoxInput
				// 
				this.m_textBoxInput.AccessibleDescription = ((string)(resources.GetObject("m_textBoxInput.AccessibleDescription")));
				this.m_textBoxInput.AccessibleName = ((string)(resources.GetObject("m_textBoxInput.AccessibleName")));
				this.m_textBoxInput.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_textBoxInput.Anchor")));
				this.m_textBoxInput.AutoSize = ((bool)(resources.GetObject("m_textBoxInput.AutoSize")));
				this.m_textBoxInput.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_textBoxInput.BackgroundImage")));
				this.m_textBoxInput.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_textBoxInput.Dock")));
				this.m_textBoxInput.Enabled = ((bool)(resources.GetObject("m_textBoxInput.Enabled")));
				this.m_textBoxInput.Font = ((System.Drawing.Font)(resources.GetObject("m_textBoxInput.Font")));
				this.m_textBoxInput.IgnoreClick = true;
				this.m_textBoxInput.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_textBoxInput.ImeMode")));
				this.m_textBoxInput.Location = ((System.Drawing.Point)(resources.GetObject("m_textBoxInput.Location")));
				this.m_textBoxInput.MaxLength = ((int)(resources.GetObject("m_textBoxInput.MaxLength")));
				this.m_textBoxInput.Multiline = ((bool)(resources.GetObject("m_textBoxInput.Multiline")));
				this.m_textBoxInput.Name = "m_textBoxInput";
				this.m_textBoxInput.PasswordChar = ((char)(resources.GetObject("m_textBoxInput.PasswordChar")));
				this.m_textBoxInput.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_textBoxInput.RightToLeft")));
				this.m_textBoxInput.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_textBoxInput.ScrollBars")));
				this.m_textBoxInput.Size = ((System.Drawing.Size)(resources.GetObject("m_textBoxInput.Size")));
				this.m_textBoxInput.TabIndex = ((int)(resources.GetObject("m_textBoxInput.TabIndex")));
				this.m_textBoxInput.Text = resources.GetString("m_textBoxInput.Text");
				this.m_textBoxInput.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_textBoxInput.TextAlign")));
				this.m_textBoxInput.Visible = ((bool)(resources.GetObject("m_textBoxInput.Visible")));
				this.m_textBoxInput.WordWrap = ((bool)(resources.GetObject("m_textBoxInput.WordWrap")));
				this.m_textBoxInput.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_18;
				this.m_textBoxInput.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
				// 
				// PnlInternationalVirtualKeyboard
				// 
				this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
				this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
				this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
				this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
				this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
				this.BackColor = System.Drawing.Color.DimGray;
				this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
				this.Controls.Add(this.m_textBoxInput);
				this.Controls.Add(this.m_lblTitle);
				this.Controls.Add(this.m_btnDown);
				this.Controls.Add(this.m_btnUp);
				this.Controls.Add(this.m_btnControlAltRight);
				this.Controls.Add(this.m_btnRight);
				this.Controls.Add(this.m_btnLeft);
				this.Controls.Add(this.m_btnControlAltLeft);
				this.Controls.Add(this.m_btnEnter);
				this.Controls.Add(this.m_btnTick);
				this.Controls.Add(this.m_btnSemiColon);
				this.Controls.Add(this.m_btnL);
				this.Controls.Add(this.m_btnK);
				this.Controls.Add(this.m_btnJ);
				this.Controls.Add(this.m_btnH);
				this.Controls.Add(this.m_btnG);
				this.Controls.Add(this.m_btnF);
				this.Controls.Add(this.m_btnD);
				this.Controls.Add(this.m_btnS);
				this.Controls.Add(this.m_btnA);
				this.Controls.Add(this.m_btnRightShift);
				this.Controls.Add(this.m_btnBackSlash);
				this.Controls.Add(this.m_btnPeriod);
				this.Controls.Add(this.m_btnComma);
				this.Controls.Add(this.m_btnM);
				this.Controls.Add(this.m_btnN);
				this.Controls.Add(this.m_btnB);
				this.Controls.Add(this.m_btnV);
				this.Controls.Add(this.m_btnC);
				this.Controls.Add(this.m_btnX);
				this.Controls.Add(this.m_btnZ);
				this.Controls.Add(this.m_btnLeftShift);
				this.Controls.Add(this.m_btnSlash);
				this.Controls.Add(this.m_btnRightBracket);
				this.Controls.Add(this.m_btnLeftBracket);
				this.Controls.Add(this.m_btnP);
				this.Controls.Add(this.m_btnO);
				this.Controls.Add(this.m_btnI);
				this.Controls.Add(this.m_btnU);
				this.Controls.Add(this.m_btnY);
				this.Controls.Add(this.m_btnT);
				this.Controls.Add(this.m_btnR);
				this.Controls.Add(this.m_btnE);
				this.Controls.Add(this.m_btnW);
				this.Controls.Add(this.m_btnQ);
				this.Controls.Add(this.m_btnBackTick);
				this.Controls.Add(this.m_btnEqual);
				this.Controls.Add(this.m_btnMinus);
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
				this.Controls.Add(this.m_btnBackspace);
				this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
				this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
				this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
				this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
				this.Name = "PnlInternationalVirtualKeyboard";
				this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
				this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
				this.ResumeLayout(false);
			}
		// ======================================================================
		// ======================================================================
		// ======================================================================
		// === Windows Form Desginer Generated Section ==========================
		// ======================================================================
		// } End "Windows Form Desginer Generated Section"
		#endregion Windows Form Designer generated code

		#region Text operations

		/// <summary>
		/// Sets the text for the input textbox
		/// </summary>
		/// <param name="strText">Text to set</param>
		public virtual void SetText(string strText)
		{
			// Assigning Text raises TextChanged, which reaches eTextModified through
			// InputModified.
			m_textBoxInput.Text = strText;
		} // SetText(...)

		/// <summary>
		/// Gets the text from the input textbox
		/// </summary>
		/// <returns></returns>
		public virtual string GetText()
		{
			// Returns the real text even when PasswordChar masks the display.
			return m_textBoxInput.Text;
		} // GetText()

		#endregion Text operations

		#region Handlers

		/// <summary>
		/// Handles the cancel button press.  Fires the associated event.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_btnCancel_Click(object sender, System.EventArgs e)
		{
			// With no subscriber the click does nothing; the panel has no built-in cancel
			// behaviour.
			if (null != eCancelFiredEvent)
			{
				eCancelFiredEvent();
			}	// END if (null != Cancel...)
		} // m_btnCancel_Click(...)

		/// <summary>
		/// Handles a back space button press.  Fires the associated event.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_btnBackspace_Click(object sender, System.EventArgs e)
		{
			// Cleared before the event is raised, so the key is already drawn unselected when
			// subscribers run.
			m_btnBackspace.Selected = false;	// Make sure the back button doesn't stick.

			// The panel never edits the text on backspace; deleting characters is up to the
			// subscriber.
			if (null != eBackspaceFiredEvent)
			{
				eBackspaceFiredEvent();
			}	// END if (null != Backspace...)
		} // m_btnBackspace_Click(...)

        #endregion Handlers

        #region Events

        /// <summary>
        /// Fire the index event.
        /// </summary>
        /// <param name="iIndex">Index to fire</param>
        private void FireIndex(int iIndex)
        {
			// With no subscriber the index is dropped.
			if (null != eFireIndexEvent)
			{
				// The value is passed on unchanged, including -1 from CharacterClicked.
				eFireIndexEvent(iIndex);
			}	// END if (null != FireIndex...)
        } // FireIndex(...)
        #region Key operations

        #region Enter

        /// <summary>
        /// Handles the enter button press.  Fires the associated event with the entered text.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnEnter_Click(object sender, System.EventArgs e)
		{
			// Raised only on a click; the panel does not itself validate or clear the text.
			if (null != eEnterFiredEvent)
			{
				// The text is read at the moment of the click, so subscribers receive exactly what
				// the box holds, unmasked.
				eEnterFiredEvent(GetText());
			}	// END if (null != FireEnter...)
		} // m_btnEnter_Click(...)

		/// <summary>
		/// Enables or disables the enter button.
		/// </summary>
		/// <param name="bEnable">True means enable, false means disable</param>
		public virtual void EnableEnterButton(bool bEnable)
		{
			// Also reset to true by every PasswordChar assignment.
			m_btnEnter.Enabled = bEnable;
		} // EnableEnterButton(...)

		#endregion Enter

		#region Shift

		// (This is called whenever the shift buttons are pressed.)

		/// <summary>
		/// The shift key is pressed.  fire the shift event.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ShiftClicked(object sender, EventArgs e)
		{
			// Both shift keys route here, so left and right cannot be told apart by subscribers.
			if (null != eShiftFiredEvent)
			{
				// This handler changes no Selected state; both shift keys are highlighted only
				// when UpdateToggleKeys is called.
				eShiftFiredEvent();	// This goes down to our parent.
			}	// END if (null != eShiftFiredEvent)
		} // ShiftClicked(...)

		#endregion Shift

		#region Alt/control

		// (This is called whenever controls or alts are clicked.)

		/// <summary>
		/// Notifies subscribers that the alt/control button has been pressed.
		/// </summary>
		/// <param name="sender">Don't care</param>
		/// <param name="e">Etc.</param>
		/// <remarks>This method is called whenever alt-character or control-character
		/// buttons are clicked.</remarks>
		private void CtrlAltClicked(object sender, EventArgs e)
		{
			// Fire our event that tells our parent we've toggled the alt/control button.
			if (null != eControlAltFiredEvent)
			{
				// As with shift, the toggle's look changes only through UpdateToggleKeys, and left
				// and right cannot be told apart.
				eControlAltFiredEvent();	// This goes down to our parent.
			}	// END if (null != eControlAltFiredEvent)
		} // CtrlAltClicked(...)

		#endregion Alt/control

		#region Default keyboard event handlers

		/// <summary>
		/// Fires the index event for the button that was pressed.
		/// </summary>
		/// <param name="sender">Button that was clicked.</param>
		/// <param name="e">Not used</param>
		private void CharacterClicked(object sender, EventArgs e)
		{
			// IndexOf compares against the list built in the constructor, so a sender not found
			// there yields -1, which is forwarded as is. Example: clicking the Q key reports 14,
			// the period key 46.
			FireIndex(m_arrBtns.IndexOf(sender));
		} // CharacterClicked(...)
        #endregion Default Key Event Handlers

        #endregion Key operations

        #endregion Events

        #region Methods

        /// <summary>
		/// Whether or not the cancel button is visible.
		/// </summary>
		[
			System.ComponentModel.Description("Whether or not this Keypad contains a cancel button"),
			System.ComponentModel.Category("Layout"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint),
			System.ComponentModel.DefaultValue(true)
		]
		public bool CancelVisible
		{
			// The WinForms Visible getter also returns false while the panel or a parent is
			// hidden, so reading this is not a pure echo of the last value set.
			get { return m_btnCancel.Visible; }
			// Hides or shows the button only; eCancelFiredEvent subscriptions stay in place.
			set { m_btnCancel.Visible = value; }
		} // CancelVisible

        #endregion VirtualKeyboard Methods

        #region Text entry events

        /// <summary>
        /// Together with OnPaint this keeps keystrokes going to the textbox; it refocuses without
        /// SelectAll, so the existing selection and caret are kept.
        /// </summary>
        private void LostInputFocus(object sender, System.EventArgs e)
		{
			// We may lose focus if the user is trying to move the mouse.
			// Don't allow this, when the user tabs away the focus, make
			// the focus appear back in the textbox.
			m_textBoxInput.Focus();
		} // LostInputFocus(...)

		/// <summary>
		/// On each modification to the TextBox, fire the event.
		/// </summary>
		/// <param name="sender">Not used.</param>
		/// <param name="e">Not used.</param>
		private void InputModified(object sender, EventArgs e)
		{
			// Raised for every change, including programmatic ones from SetText and Reset.
			if (null != eTextModified)
			{
				// Sends the full current text rather than just the change.
				eTextModified(GetText());
			}
		} // InputModified(...)

		#endregion Text entry events
		#endregion Virtual Keyboard Members
	} // PnlInternationalVirtualKeyboard : AlraLio.UI.Scalable.Control.ScalablePanel
} // AlraLio.UI.VirtualKeyboard
