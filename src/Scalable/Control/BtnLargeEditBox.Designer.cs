namespace AlraLio.UI.Scalable.Control
{
    /// <summary>
    /// Control that serves as an editable text box
    /// </summary>
    public class BtnLargeEditBox : ScalableButton
    {
        private char passwordCharacter;
        protected bool hasTextChanged;

        /// <summary>
        /// Raised when the text has been changed through the virtual keyboard
        /// </summary>
        public virtual event AlraLio.Utility.GenericEventHandler eTextChangedEvent;

        private string keyboardTitle = "";
        private int maxCharactersAllowed = 255;

        /// <summary>
        /// Constructor
        /// </summary>
        public BtnLargeEditBox()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Maximum number of characters the keyboard accepts
        /// </summary>
        public int MaxCharactersAllowed
        {
            get { return maxCharactersAllowed; }
            set { maxCharactersAllowed = value; }
        }

        /// <summary>
        /// Character used to mask the displayed text
        /// </summary>
        public char PasswordChar
        {
            get { return passwordCharacter; }
            set { passwordCharacter = value; }
        }

        /// <summary>
        /// Title shown on the virtual keyboard
        /// </summary>
        [System.ComponentModel.Localizable(true)]
        public string KeyboardTitle
        {
            get { return keyboardTitle; }
            set { keyboardTitle = value; }
        }

        /// <summary>
        /// Displayed text, masked with the password character
        /// </summary>
        public override string Text
        {
            get { return AlraLio.Utility.Format.MaskString(base.Text, PasswordChar); }
            set { base.Text = value; }
        }

        /// <summary>
        /// Returns the unmasked text
        /// </summary>
        public string GetValue()
        {
            return base.Text;
        }

        /// <summary>
        /// Raises the text changed event
        /// </summary>
        protected virtual void OnTextChanged()
        {
            if (eTextChangedEvent != null)
            {
                eTextChangedEvent();
            }
        }

        /// <summary>
        /// Shows the virtual keyboard and takes over the entered text
        /// </summary>
        protected virtual void OnBtnClick(object sender, System.EventArgs e)
        {
            AlraLio.UI.VirtualKeyboard.IDlgVirtualKeyboard keyboard = new AlraLio.UI.VirtualKeyboard.VirtualKeyboardFactory().CreateVirtualKeyboard();
            keyboard.MaxCharsAllowed = MaxCharactersAllowed;
            keyboard.SetTitle(keyboardTitle);
            keyboard.AllowEmptyResponse = true;
            keyboard.PasswordChar = PasswordChar;
            keyboard.SetValue(GetValue());
            ((IShowDialog)keyboard).ShowDialog();
            string value = keyboard.GetValue();
            if (value != null)
            {
                Text = value;
                hasTextChanged = true;
                OnTextChanged();
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnLargeEditBox));
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Size = new System.Drawing.Size(610, 200);
            this.m_pictureboxActive.Click += new System.EventHandler(this.OnBtnClick);

            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Size = new System.Drawing.Size(610, 200);

            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Size = new System.Drawing.Size(610, 200);
            this.m_pictureboxSelected.Click += new System.EventHandler(this.OnBtnClick);

            // 
            // BtnLargeEditBox
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Size = new System.Drawing.Size(610, 200);
            this.Click += new System.EventHandler(this.OnBtnClick);
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
