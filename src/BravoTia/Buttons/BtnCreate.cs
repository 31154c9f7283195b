/*
 * 186-by-44 ScalableButton; its designer images load first, then the inherited Init runs.
 */
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia.Buttons
{
    public partial class BtnCreate : ScalableButton
    {
        public BtnCreate()
        {
            InitializeComponent();
            Init();
        }
    }
}
