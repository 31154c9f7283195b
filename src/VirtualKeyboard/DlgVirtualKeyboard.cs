/*
 * Shows a modal on-screen keyboard built from a PnlVirtualKeyboard panel and a
 * VirtualKeyboardController. Confirm and cancel come from different sources: the controller raises
 * the enter event, which sets m_bCanGetValue and closes the form, while the panel itself raises
 * cancel, which only closes it. The controller's value-changed event is passed on to subscribers
 * added through AddKeyboardValueChanged. GetValue returns text only after an enter and before the
 * next Reset. On first display the Shown handler moves focus and the caret into the panel's text
 * box.
 */
using System;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Form;

namespace AlraLio.UI.VirtualKeyboard
{
    public class DlgVirtualKeyboard : ScalableForm, IDlgVirtualKeyboard, IShowDialog
    {
        private readonly System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created after InitializeComponent because the panel must already exist.
        /// </summary>
        private readonly VirtualKeyboardController m_controller;
        private PnlVirtualKeyboard m_pnlVirtualKeyboard;
        /// <summary>
        /// Gate for GetValue. Only EnterFiredEvent sets it to true; the constructor and Reset set
        /// it to false.
        /// </summary>
        private bool m_bCanGetValue;

        internal DlgVirtualKeyboard()
        {
            InitializeComponent();
            AdjustFormToUsersResolution();

            // Lets the form receive key events before its child controls.
            KeyPreview = true;
            m_bCanGetValue = false;

            m_controller = new VirtualKeyboardController(m_pnlVirtualKeyboard);
            m_controller.eEnterFiredEvent += new VirtualKeyboardController.EnterFired(EnterFiredEvent);
            // Cancel is subscribed on the panel, not the controller, so it does not pass through
            // the controller.
            m_pnlVirtualKeyboard.eCancelFiredEvent += new PnlVirtualKeyboard.CancelFired(CancelFiredEvent);

            m_controller.eValueChanged += new VirtualKeyboardController.ValueChanged(ValueChangedEvent);

            // Form.Shown is raised only the first time the form is displayed, so later ShowDialog
            // calls on the same instance do not rerun OnFirstShown.
            Shown += OnFirstShown;
        }

        public void Reset()
        {
            m_bCanGetValue = false;
            m_controller.Reset();
        }

        /// <summary>
        /// Order matters: focus first, then the caret, because moving the caret in a text box that
        /// has no focus would not leave a visible cursor.
        /// </summary>
        private void OnFirstShown(object sender, EventArgs e)
        {
            // make sure the text box has the focus, so that
            // the cursor is not hidden after activation of the
            // keyboard
            m_pnlVirtualKeyboard.EnsureFocus();
            m_pnlVirtualKeyboard.PlaceCursorAtEndOfTextBox();
        }

        private event KeyboardValueChanged eValueChanged;

        public void AddKeyboardValueChanged(KeyboardValueChanged kvc)
        {
            eValueChanged += kvc;
        }

        public void RemoveKeyboardValueChanged(KeyboardValueChanged kvc)
        {
            eValueChanged -= kvc;
        }

        public char PasswordChar
        {
            get
            {
                return m_pnlVirtualKeyboard.PasswordChar;
            }

            set
            {
                /*
                 * a value of \0 in the password character denotes no password required.
                 */
                m_pnlVirtualKeyboard.PasswordChar = value;
            }
        }

        public bool AllowEmptyResponse
        {
            get
            {
                return m_controller.AllowEmptyResponse;
            }

            set
            {
                m_controller.AllowEmptyResponse = value;
            }
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Forwards to the panel, not the controller, so the limit is held by the panel.
        /// </summary>
        public int MaxCharsAllowed
        {
            get { return m_pnlVirtualKeyboard.MaxCharsAllowed; }
            set { m_pnlVirtualKeyboard.MaxCharsAllowed = value; }
        }

        /// <summary>
        /// Returns null after a cancel or close, and the controller's text after an enter, until
        /// Reset clears the flag again.
        /// </summary>
        public string GetValue()
        {
            if (m_bCanGetValue)
            {
                return m_controller.GetValue();
            }
            else
            {
                return null;
            }
        }

        public void SetTitle(string strTitle)
        {
            m_pnlVirtualKeyboard.VKTitle = strTitle;
        }

        public void SetValue(string str)
        {
            m_controller.SetValue(str);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(DlgVirtualKeyboard));
            m_pnlVirtualKeyboard = new PnlVirtualKeyboard();
            SuspendLayout();
            // 
            // m_pnlVirtualKeyboard
            // 
            m_pnlVirtualKeyboard.AccessibleDescription =
                resources.GetString("m_pnlVirtualKeyboard.AccessibleDescription");
            m_pnlVirtualKeyboard.AccessibleName = resources.GetString("m_pnlVirtualKeyboard.AccessibleName");
            m_pnlVirtualKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pnlVirtualKeyboard.Anchor")));
            m_pnlVirtualKeyboard.AutoScroll = ((bool)(resources.GetObject("m_pnlVirtualKeyboard.AutoScroll")));
            m_pnlVirtualKeyboard.AutoScrollMargin =
                ((System.Drawing.Size)(resources.GetObject("m_pnlVirtualKeyboard.AutoScrollMargin")));
            m_pnlVirtualKeyboard.AutoScrollMinSize =
                ((System.Drawing.Size)(resources.GetObject("m_pnlVirtualKeyboard.AutoScrollMinSize")));
            m_pnlVirtualKeyboard.BackColor = System.Drawing.Color.DimGray;
            m_pnlVirtualKeyboard.BackgroundImage =
                ((System.Drawing.Image)(resources.GetObject("m_pnlVirtualKeyboard.BackgroundImage")));
            m_pnlVirtualKeyboard.BackGroundImageSelected = null;
            m_pnlVirtualKeyboard.BackGroundImageUnSelected = null;
            m_pnlVirtualKeyboard.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pnlVirtualKeyboard.Dock")));
            m_pnlVirtualKeyboard.Enabled = ((bool)(resources.GetObject("m_pnlVirtualKeyboard.Enabled")));
            m_pnlVirtualKeyboard.Font = ((System.Drawing.Font)(resources.GetObject("m_pnlVirtualKeyboard.Font")));
            m_pnlVirtualKeyboard.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pnlVirtualKeyboard.ImeMode")));
            m_pnlVirtualKeyboard.Location = ((System.Drawing.Point)(resources.GetObject("m_pnlVirtualKeyboard.Location")));
            m_pnlVirtualKeyboard.Name = "m_pnlVirtualKeyboard";
            m_pnlVirtualKeyboard.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pnlVirtualKeyboard.RightToLeft")));
            m_pnlVirtualKeyboard.Selected = false;
            m_pnlVirtualKeyboard.Size = ((System.Drawing.Size)(resources.GetObject("m_pnlVirtualKeyboard.Size")));
            m_pnlVirtualKeyboard.TabIndex = ((int)(resources.GetObject("m_pnlVirtualKeyboard.TabIndex")));
            m_pnlVirtualKeyboard.Visible = ((bool)(resources.GetObject("m_pnlVirtualKeyboard.Visible")));
            // 
            // DlgVirtualKeyboard
            // 
            AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            AccessibleName = resources.GetString("$this.AccessibleName");
            AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            BackColor = System.Drawing.Color.White;
            BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            Controls.Add(m_pnlVirtualKeyboard);
            Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            Name = "DlgVirtualKeyboard";
            RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            ShowInTaskbar = false;
            StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            Text = resources.GetString("$this.Text");
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The string argument is not used. The value is read later from the controller through
        /// GetValue, which is why the flag has to be set before closing.
        /// </summary>
        private void EnterFiredEvent(string strValue)
        {
            m_bCanGetValue = true;
            Close();
        }

        private void CancelFiredEvent()
        {
            Close();
        }

        private void ValueChangedEvent(string strValue)
        {
            // Copied to a local so the event cannot become null between the check and the call.
            KeyboardValueChanged ev = eValueChanged;

            if (ev != null)
            {
                ev(strValue);
            }
        }

        /// <summary>
        /// Forward to Form.ShowDialog so callers can show the dialog through IShowDialog.
        /// </summary>
        DialogResult IShowDialog.ShowDialog(IWin32Window window)
        {
            return ShowDialog(window);
        }

        DialogResult IShowDialog.ShowDialog()
        {
            return ShowDialog();
        }
    }
}
