/*
 * ScalableButton sized 44 by 44; the inherited Init follows the designer setup of its images.
 */
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia.Buttons
{
    public partial class BtnConfigGrayness : ScalableButton
    {
        public BtnConfigGrayness()
        {
            InitializeComponent();
            Init();
        }
    }
}
