/*
 * Text field drawn as a button, where a click opens a modal virtual keyboard to edit the value.
 * OnBtnClick seeds the keyboard with the raw value from GetValue, plus the title, the mask
 * character and the length limit. A non-null result is stored as Text, marks m_bHasTextChanged and
 * raises eTextChangedEvent. A null result raises eEditSessionCancelled. Text reads back masked
 * through PasswordChar, and GetValue returns the stored string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.VirtualKeyboard;

namespace AlraLio.UI.Scalable.Control
{
    public class BtnEditBox : ScalableButton
    {
        public delegate void TextChangedEventHandler();
        public delegate void NameChangeCancelledEventHandler();

        public virtual event TextChangedEventHandler eTextChangedEvent;
        public virtual event NameChangeCancelledEventHandler eEditSessionCancelled;

        /// <summary>
        /// Starts at the keyboard's DefaultMaxCharacters and is handed to the keyboard as
        /// MaxCharsAllowed on each click.
        /// </summary>
        public int MaxKeyboardCharacters { get; set; } = PnlInternationalVirtualKeyboard.DefaultMaxCharacters;

        public BtnEditBox()
            : base()
        {
            NoCacheImage = true;
            m_bHasTextChanged = false;

            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Set to true only after a keyboard value is accepted; nothing here sets it back to false.
        /// </summary>
        protected bool m_bHasTextChanged;

        /// <summary>
        /// When true, clicks and FireClick return before any keyboard is created.
        /// </summary>
        public bool PreventKeyboard { get; set; }

        private char m_passwordChar ;
        public char PasswordChar { get { return m_passwordChar; } set { m_passwordChar = value; } }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(BtnEditBox));
            this.m_pictureboxActive.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(rm.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(17, 17 + 84);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxActive.Size = new System.Drawing.Size(342, 72);
            this.m_pictureboxInactive.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(rm.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(17, 17 + 37);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxInactive.Size = new System.Drawing.Size(342, 72);
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.Size = new System.Drawing.Size(342, 72);
            this.Click += new EventHandler(this.OnBtnClick);

        }

        /// <summary>
        /// Passes this as sender, so the cast in OnBtnClick succeeds even when no real click
        /// happened.
        /// </summary>
        public void FireClick()
        {
            this.OnBtnClick(this, new EventArgs());
        }

        protected virtual void OnBtnClick(Object sender, EventArgs e)
        {
            if (PreventKeyboard)
            {
                return;
            }

            // The cast holds for this control's own Click and FireClick, which both pass a
            // BtnEditBox.
            BtnEditBox caller = (BtnEditBox)sender;

            IDlgVirtualKeyboard dlgVirtualKeyboard = new VirtualKeyboardFactory().CreateVirtualKeyboard();
            dlgVirtualKeyboard.SetTitle(GetTitleOfVirtualKeyBoard(caller));

            dlgVirtualKeyboard.PasswordChar = PasswordChar;
            dlgVirtualKeyboard.MaxCharsAllowed = MaxKeyboardCharacters;
            // GetValue is used rather than Text so the keyboard starts from the unmasked string.
            dlgVirtualKeyboard.SetValue(this.GetValue());

            (dlgVirtualKeyboard as IShowDialog).ShowDialog();
            string newValue = dlgVirtualKeyboard.GetValue();

            // Only null counts as cancel; an empty string is accepted and clears the value.
            if (newValue != null)
            {
                this.Text = newValue;
                m_bHasTextChanged = true;
                OnTextChanged();
            }
            else
            {
                // User has cancelled the edit

                if (eEditSessionCancelled != null)
                {
                    eEditSessionCancelled.Invoke();
                }
            }
        }

        protected virtual void OnTextChanged()
        {
            if (eTextChangedEvent != null)
            {
                this.eTextChangedEvent.Invoke();
            }
        }

        private string m_strKeyboardTitle;
        [System.ComponentModel.Localizable(true)]
        public string KeyboardTitle { get { return m_strKeyboardTitle; } set { m_strKeyboardTitle = value; } }

        /// <summary>
        /// The title is chosen in this order: KeyboardTitle when it is non-null (even if empty),
        /// then the parent's text trimmed, then the top-level control's text untrimmed, otherwise
        /// "". For example, with a null KeyboardTitle and parent text "  Name ", the title is
        /// "Name".
        /// </summary>
        private string GetTitleOfVirtualKeyBoard(BtnEditBox btnEditBox)
        {
            if (KeyboardTitle !=null)
            {
                return KeyboardTitle;
            }

            if (!btnEditBox.Parent.Text.Equals(""))
            {
                return btnEditBox.Parent.Text.Trim();
            }
            else if (!btnEditBox.TopLevelControl.Text.Equals(""))
            {
                return btnEditBox.TopLevelControl.Text;
            }
            return "";
        }

        public override string Text
        {
            // The getter passes the stored text through MaskString with PasswordChar, while the
            // setter stores the value as given.
            get { return AlraLio.Utility.Format.MaskString(base.Text, PasswordChar); }
            set { base.Text = value; }
        }

        public string GetValue()
        {
            return base.Text;
        }
    }
}
