using System;
using AlraLio.UI.BravoTia.Buttons;
using System.Windows.Forms;

namespace AlraLio.UI.BravoTia.Dialogs
{
    public partial class FrmYesNoCancelShowAgainBox : AlraLio.UI.Scalable.Form.DlgTemplate
    {
        #region Constructor (s)

        /// <summary>
        /// Chains down with empty strings, so the message, the title and the checkbox label all
        /// come from the two-string constructor.
        /// </summary>
        public FrmYesNoCancelShowAgainBox() 
            :
            this("", "")
        {
        }

        public FrmYesNoCancelShowAgainBox(string strMessage)
            :
            this(strMessage, "")
        {
        }

        /// <summary>
        /// The checkbox label keeps its resource text here. Use the three-string constructor to
        /// replace it.
        /// </summary>
        public FrmYesNoCancelShowAgainBox(string strMessage, string strTitle)
        {
            InitializeComponent();

            // Copy the message into the text box
            this._txtbxMessage.Text = strMessage;

            // set the title
            this.TitleText = strTitle;

            // Get set to call back after construction with a NULL image
            this.DialogResult = DialogResult.Cancel;

            this.AdjustFormToUsersResolution();
        }

        /// <summary>
        /// Same as the two-string constructor, but it also replaces the checkbox label text with
        /// showAgainMessage.
        /// </summary>
        public FrmYesNoCancelShowAgainBox(string strMessage, string strTitle, string showAgainMessage)
        {
            // Must come before any control access, since the controls assigned below are created
            // here.
            InitializeComponent();

            // Copy the message into the text box
            this._txtbxMessage.Text = strMessage;

            // set the Don't show again message
            this._lblDoForAllConflicts.Text = showAgainMessage;

            // set the title
            this.TitleText = strTitle;

            // Get set to call back after construction with a NULL image
            this.DialogResult = DialogResult.Cancel;

            this.AdjustFormToUsersResolution();
        }

        #endregion

        #region Public Method(s)
        /// <summary>
        /// Get-Set the "Do this for all future conflicts" flag
        /// </summary>
        public bool ApplyToAll
        {
            get
            {
                // The designer starts the box checked, so an untouched dialog reports true.
                return _ckbxDoThisForAllConflicts.IsChecked;
            }
            set
            {
                // Writes are routed through ExecuteOnCreateThread; reads are not.
                AlraLio.Utility.SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new System.Windows.Forms.MethodInvoker(() =>
                {
                    _ckbxDoThisForAllConflicts.IsChecked = value;
                })); 
            }            
        }

        #endregion

        #region Protected/Private Method(s)
        /// <summary>
        /// Message Yes button... just closes the prompt and returns success.
        /// Make sure to do what you need to do before you call this btw
        /// 
        /// NOTE: The caller apparently assumes that DialogResult.Yes means  that the user explicitly clicked the [Yes] button.
        /// Thus this function should set the dialog result before calling Close() [and ShowDialog() must return after Close()].
        /// This pattern is found elsewhere in AlraLio.Utility.MsgBox.
        /// </summary>
        void OnYesClicked(object sender, EventArgs e)
        {
            // The form has no Cancel button. Yes and No are set only by these two handlers, each
            // before Close so that ShowDialog returns them.
            this.DialogResult = DialogResult.Yes;

            Close();
        }

        /// <summary>
        /// Message No button... just closes the prompt and returns success.
        /// Make sure to do what you need to do before you call this btw
        /// 
        /// NOTE: The caller apparently assumes that DialogResult.No means  that the user explicitly clicked the [No] button.
        /// Thus this function should set the dialog result before calling Close() [and ShowDialog() must return after Close()].
        /// This pattern is found elsewhere in AlraLio.Utility.MsgBox.
        /// </summary>
        void OnNoClicked(object sender, EventArgs e)
        {
            // Same order as OnYesClicked: the result first, then Close.
            this.DialogResult = DialogResult.No;

            Close();
        }
        #endregion
    }
}
