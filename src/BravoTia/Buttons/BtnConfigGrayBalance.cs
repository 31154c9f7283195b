/*
 * Square image button that calls the inherited Init only after its designer images have loaded.
 */
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia.Buttons
{
    public partial class BtnConfigGrayBalance : ScalableButton
    {
        public BtnConfigGrayBalance()
        {
            InitializeComponent();
            Init();
        }
    }
}
