using System;
using System.Windows.Forms;
using AlraLio.UI.BravoTia.Buttons;
using System.Drawing;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia.Dialogs
{
    /// <summary>
    /// Message box with an image. Useful in a "wait" state.
    /// 
    /// Can be constructed without a message... just set the "message" text
    /// after construction.
    /// 
    /// Use SetImage() to put whatever image you'd like here
    /// 
    /// Made to be called from main thread
    /// </summary>
    public partial class FrmMessageBoxWithImage : AlraLio.UI.Scalable.Form.DlgTemplate
    {

        #region Constructor(s)

        /// <summary>
        /// Shared by all constructors below; none of them needs a message, and a null image leaves
        /// the designer picture box in place.
        /// </summary>
        public FrmMessageBoxWithImage()
        {
            InitializeComponent();

            Init("", "", null);
        }

        public FrmMessageBoxWithImage(string strMessage)
        {
            InitializeComponent();

            Init(strMessage, "", null);
        }

        public FrmMessageBoxWithImage(string strMessage, string strTitle)
        {
            InitializeComponent();

            Init(strMessage, strTitle, null);
        }

        public FrmMessageBoxWithImage(string strMessage, string strTitle, Image image)
        {
            InitializeComponent();

            Init(strMessage, strTitle, image);
        }
        #endregion

        #region Public Method(s)

        public void SetImage(Image image)
        {
            AlraLio.Utility.SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new System.Windows.Forms.MethodInvoker(() =>
            {
                // A null image changes nothing, so the picture box keeps its current image and
                // position.
                if (image != null)
                {
                    // With SizeMode AutoSize the box takes the image's size when the image is
                    // assigned, so this must come before the centring maths that reads Width and
                    // Height.
                    _pctrBox.Image = image;

                    // center it horizontally
                    int x = (int)((double)this.Width / 2.0 - (double)_pctrBox.Width / 2.0);

                    // compute the space left between the top of the form, and the top of the message label
                    int border = GetTopBorderHeight();

                    // Centres the image in the band between the top border and the message label.
                    // With the label at 413 and a border of 40: (413 - 40) / 2.0 - 50 / 2.0 =
                    // 161.5, cast to 161, plus 40 gives 201.
                    int y = (int)((_message.Location.Y - border) / 2.0 - _pctrBox.Height / 2.0) + border;
                    // x follows the same pattern: a 700-wide form and a 50-wide image give 350 -
                    // 25 = 325.
                    _pctrBox.Location = new Point(x, y);
                }
            }));
        }
        #endregion

        #region Protected/Private Method(s)
        void Init(string strMessage, string strTitle, Image image)
        {
            _message.Text = strMessage;
            this.TitleText = strTitle;

            // Get set to call back after construction with a NULL image
            this.DialogResult = DialogResult.Cancel;

            // update incoming image
            this.SetImage(image);

            // Runs last, once the text and image are in place.
            this.AdjustFormToUsersResolution();
        }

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
            // This handler is the only place that sets OK. It is set before Close so ShowDialog
            // returns it.
            this.DialogResult = DialogResult.OK;

            Close();
        }
        #endregion

    }
}
