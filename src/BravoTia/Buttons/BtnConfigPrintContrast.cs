/*
 * Square ScalableButton that loads its designer images first and then calls the inherited Init.
 */
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia.Buttons
{

    public partial class BtnConfigPrintContrast : ScalableButton
    {
        public BtnConfigPrintContrast()
        {
            InitializeComponent();
            Init();
        }
    }
}
