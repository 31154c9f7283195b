/*
 * Shows a modal on-screen keyboard and hands back the text typed into it. Editing is done by an
 * InternationalVirtualKeyboardController that drives the PnlInternationalVirtualKeyboard panel
 * using a VirtualKeyboardMapper. The controller raises two events: its cancel event closes the
 * form, and its text-modified event is passed on to subscribers of eValueChanged. The OK button
 * sets a flag and closes the form, and GetValue releases the text only while that flag is set.
 * Reset clears the flag and the controller so the same instance can be shown again.
 */
#region

using System;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Form;

#endregion

namespace AlraLio.UI.VirtualKeyboard
{
    public class DlgInternationalVirtualKeyboard : ScalableForm, IDlgVirtualKeyboard, IShowDialog
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private readonly System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Built after InitializeComponent because it needs the panel instance. It holds the
        /// editing state, and this form only relays its events.
        /// </summary>
        private readonly InternationalVirtualKeyboardController m_controller;
        private PnlInternationalVirtualKeyboard m_pnlVirtualKeyboard;
        private Button m_btnHelper;
        /// <summary>
        /// Set only on the OK path and cleared by Reset. GetValue checks it, so a cancel or a plain
        /// window close leaves the result null.
        /// </summary>
        private bool m_bCanGetValue;

        internal DlgInternationalVirtualKeyboard()
        {
            InitializeComponent();
            AdjustFormToUsersResolution();

            m_bCanGetValue = false;

            // The mapper goes to the controller and is not kept by this form.
            var vkm = new AlraLio.Utility.Keyboard.VirtualKeyboardMapper();

            m_controller = new InternationalVirtualKeyboardController(m_pnlVirtualKeyboard, vkm);
            m_controller.eCancelFiredEvent += new InternationalVirtualKeyboardController.CancelFired(
                CancelButtonFired);
            m_controller.eTextModified += new InternationalVirtualKeyboardController.TextModified(
                ValueChangedEvent);
        }

        public void Reset()
        {
            m_bCanGetValue = false;
            m_controller.Reset();
        }

        /// <summary>
        /// A form can be activated many times while it is shown, for example after another window
        /// takes focus, so caps lock is turned off on each activation.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            m_controller.SetCapsLockOff();
        }

        /// <summary>
        /// Runs after the form has closed by any path (OK, cancel or the window's close box), so
        /// the caps lock restore always follows a showing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            m_controller.SetCapsLockBackToInitialState();
        }

        /// <summary>
        /// Private event; outside code subscribes only through the two methods below.
        /// </summary>
        private event KeyboardValueChanged eValueChanged;

        public void AddKeyboardValueChanged(KeyboardValueChanged kvc) { eValueChanged += kvc; }

        public void RemoveKeyboardValueChanged(KeyboardValueChanged kvc) { eValueChanged -= kvc; }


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

        public int MaxCharsAllowed
        {
            get
            {
                return m_controller.MaxCharsAllowed;
            }
            set
            {
                m_controller.MaxCharsAllowed = value;
            }
        }

        /// <summary>
        /// Returns null unless OK was pressed since construction or the last Reset. For example,
        /// typing "abc" and then cancelling gives null, while pressing OK gives the controller's
        /// text.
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

        public void SetValue(string str)
        {
            m_controller.SetValue(str);
        }

        public void SetTitle(string strTitle)
        {
            m_pnlVirtualKeyboard.VKtTitle = strTitle;
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(DlgInternationalVirtualKeyboard));
            this.m_pnlVirtualKeyboard = new AlraLio.UI.VirtualKeyboard.PnlInternationalVirtualKeyboard();
            this.m_btnHelper = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_pnlVirtualKeyboard
            // 
            this.m_pnlVirtualKeyboard.AccessibleDescription = resources.GetString("m_pnlVirtualKeyboard.AccessibleDescription");
            this.m_pnlVirtualKeyboard.AccessibleName = resources.GetString("m_pnlVirtualKeyboard.AccessibleName");
            this.m_pnlVirtualKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pnlVirtualKeyboard.Anchor")));
            this.m_pnlVirtualKeyboard.AutoScroll = ((bool)(resources.GetObject("m_pnlVirtualKeyboard.AutoScroll")));
            this.m_pnlVirtualKeyboard.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pnlVirtualKeyboard.AutoScrollMargin")));
            this.m_pnlVirtualKeyboard.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pnlVirtualKeyboard.AutoScrollMinSize")));
            this.m_pnlVirtualKeyboard.BackColor = System.Drawing.Color.DimGray;
            this.m_pnlVirtualKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pnlVirtualKeyboard.BackgroundImage")));
            this.m_pnlVirtualKeyboard.BackGroundImageSelected = null;
            this.m_pnlVirtualKeyboard.BackGroundImageUnSelected = null;
            this.m_pnlVirtualKeyboard.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pnlVirtualKeyboard.Dock")));
            this.m_pnlVirtualKeyboard.Enabled = ((bool)(resources.GetObject("m_pnlVirtualKeyboard.Enabled")));
            this.m_pnlVirtualKeyboard.Font = ((System.Drawing.Font)(resources.GetObject("m_pnlVirtualKeyboard.Font")));
            this.m_pnlVirtualKeyboard.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pnlVirtualKeyboard.ImeMode")));
            this.m_pnlVirtualKeyboard.Location = ((System.Drawing.Point)(resources.GetObject("m_pnlVirtualKeyboard.Location")));
            this.m_pnlVirtualKeyboard.MaxCharsAllowed = 24;
            this.m_pnlVirtualKeyboard.Name = "m_pnlVirtualKeyboard";
            this.m_pnlVirtualKeyboard.PasswordChar = '\0';
            this.m_pnlVirtualKeyboard.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pnlVirtualKeyboard.RightToLeft")));
            this.m_pnlVirtualKeyboard.Selected = false;
            this.m_pnlVirtualKeyboard.Size = ((System.Drawing.Size)(resources.GetObject("m_pnlVirtualKeyboard.Size")));
            this.m_pnlVirtualKeyboard.TabIndex = ((int)(resources.GetObject("m_pnlVirtualKeyboard.TabIndex")));
            this.m_pnlVirtualKeyboard.Visible = ((bool)(resources.GetObject("m_pnlVirtualKeyboard.Visible")));
            this.m_pnlVirtualKeyboard.VKtTitle = "";
            // 
            // m_btnHelper
            // 
            this.m_btnHelper.AccessibleDescription = resources.GetString("m_btnHelper.AccessibleDescription");
            this.m_btnHelper.AccessibleName = resources.GetString("m_btnHelper.AccessibleName");
            this.m_btnHelper.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnHelper.Anchor")));
            this.m_btnHelper.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnHelper.BackgroundImage")));
            this.m_btnHelper.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_btnHelper.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnHelper.Dock")));
            this.m_btnHelper.Enabled = ((bool)(resources.GetObject("m_btnHelper.Enabled")));
            this.m_btnHelper.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_btnHelper.FlatStyle")));
            this.m_btnHelper.Font = ((System.Drawing.Font)(resources.GetObject("m_btnHelper.Font")));
            this.m_btnHelper.Image = ((System.Drawing.Image)(resources.GetObject("m_btnHelper.Image")));
            this.m_btnHelper.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btnHelper.ImageAlign")));
            this.m_btnHelper.ImageIndex = ((int)(resources.GetObject("m_btnHelper.ImageIndex")));
            this.m_btnHelper.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnHelper.ImeMode")));
            this.m_btnHelper.Location = ((System.Drawing.Point)(resources.GetObject("m_btnHelper.Location")));
            this.m_btnHelper.Name = "m_btnHelper";
            this.m_btnHelper.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnHelper.RightToLeft")));
            this.m_btnHelper.Size = ((System.Drawing.Size)(resources.GetObject("m_btnHelper.Size")));
            this.m_btnHelper.TabIndex = ((int)(resources.GetObject("m_btnHelper.TabIndex")));
            this.m_btnHelper.Text = resources.GetString("m_btnHelper.Text");
            this.m_btnHelper.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btnHelper.TextAlign")));
            this.m_btnHelper.Visible = ((bool)(resources.GetObject("m_btnHelper.Visible")));
            this.m_btnHelper.Click += new System.EventHandler(this.button1_Click);

            // 
            // DlgInternationalVirtualKeyboard
            // 
            this.AcceptButton = m_btnHelper;
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.m_pnlVirtualKeyboard);
            this.Controls.Add(this.m_btnHelper);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "DlgInternationalVirtualKeyboard";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Handler for the controller's cancel event. It leaves m_bCanGetValue false, so GetValue
        /// keeps returning null.
        /// </summary>
        private void CancelButtonFired()
        {
            Close();
        }

        private void ValueChangedEvent(string strValue)
        {
            // Copied to a local so that a handler removed between the null check and the call
            // cannot leave a null delegate to invoke.
            KeyboardValueChanged ev = eValueChanged;

            if (ev != null)
            {
                ev(strValue);
            }
        }

        /// <summary>
        /// The flag must be set before Close, because callers usually read GetValue as soon as
        /// ShowDialog returns.
        /// </summary>
        private void OKFiredEvent()
        {
            m_bCanGetValue = true;
            Close();
        }

        /// <summary>
        /// m_btnHelper is the form's AcceptButton and has DialogResult OK, so it is the button the
        /// Enter key targets and ShowDialog reports OK.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OKFiredEvent();
        }

        /// <summary>
        /// Both explicit IShowDialog members simply forward to Form.ShowDialog.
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
