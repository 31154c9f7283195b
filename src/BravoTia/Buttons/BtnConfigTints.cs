/*
 * 44-by-44 image button; the inherited Init is called once the designer picture boxes are set.
 */
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia.Buttons
{

    public partial class BtnConfigTints : ScalableButton
    {
        public BtnConfigTints()
        {
            InitializeComponent();
            Init();
        }
    }
}
