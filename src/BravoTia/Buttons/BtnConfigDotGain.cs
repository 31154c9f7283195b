/*
 * 44-pixel ScalableButton; InitializeComponent sets up its picture boxes before the inherited Init
 * is called.
 */
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia.Buttons
{

    public partial class BtnConfigDotGain : ScalableButton
    {
        public BtnConfigDotGain()
        {
            InitializeComponent();
            Init();
        }
    }
}
