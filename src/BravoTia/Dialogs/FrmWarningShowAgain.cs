using System;
using System.Windows.Forms;
using AlraLio.UI.BravoTia.Buttons;

namespace AlraLio.UI.BravoTia.Dialogs
{
    public partial class FrmWarningShowAgain : AlraLio.UI.Scalable.Form.DlgTemplate
    {
        #region Constructor(s)

        /// <summary>
        /// Chains to the two-string constructor with an empty message and title.
        /// </summary>
        public FrmWarningShowAgain() 
            :
            this("", "")
        {
        }

        public FrmWarningShowAgain(string strMessage)
            :
            this(strMessage, "")
        {
        }

        /// <summary>
        /// InitializeComponent must run first, because the controls assigned below stay null until
        /// it creates them.
        /// </summary>
        public FrmWarningShowAgain(string strMessage, string strTitle)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Copy the message into the text box
            this._txtbxMessage.Text = strMessage;

            // set the title
            this.TitleText = strTitle;

            // Get set to call back after construction with a NULL image
            this.DialogResult = DialogResult.Cancel;

            this.AdjustFormToUsersResolution();
        }
        #endregion

        #region Public Method(s)
        /// <summary>
        /// Get-Set the "Don't show this again" flag
        /// </summary>
        public bool DoNotShowDialogAgain
        {
            get
            {
                // The designer starts the box checked, so this reads true until the user or the
                // setter clears it.
                return _ckbxDoNotShowAgain.IsChecked;
            }
            set
            {
                // Writes go through ExecuteOnCreateThread so that callers on other threads can set
                // the flag. The getter above reads without it.
                AlraLio.Utility.SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new System.Windows.Forms.MethodInvoker(() =>
                {
                    _ckbxDoNotShowAgain.IsChecked = value;
                }));
            }
        }

        /// <summary>
        /// Update the warning message strings
        /// </summary>
        /// <param name="strWarningMessage"></param>
        public void SetWarningMessage(string strWarningMessage)
        {
            // Same pattern as the setter above; the string is handed to the text box unchanged.
            AlraLio.Utility.SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new System.Windows.Forms.MethodInvoker(() =>
            {
                _txtbxMessage.Text = strWarningMessage;
            }));
        }
        #endregion

        #region Protected/Private Method(s)
        /// <summary>
        /// Message OK button... just closes the prompt and returns success.
        /// Make sure to do what you need to do before you call this btw
        /// 
        /// NOTE: The caller apparently assumes that DialogResult.OK means  that the user explicitly clicked the [OK] button.
        /// Thus this function should set the dialog result before calling Close() [and ShowDialog() must return after Close()].
        /// This pattern is found elsewhere in AlraLio.Utility.MsgBox.
        /// </summary>
        void OnOkClicked(object sender, EventArgs e)
        {
            // The only place that sets OK. It is set before Close so ShowDialog returns it.
            this.DialogResult = DialogResult.OK;

            Close();
        }
        #endregion
    }
}
