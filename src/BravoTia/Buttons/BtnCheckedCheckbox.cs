/*
 * Checkbox image button that sets NoCacheImage before the designer loads its images, then calls
 * the inherited Init.
 */
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia.Buttons
{
    public partial class BtnCheckedCheckbox : ScalableButton
    {
        public BtnCheckedCheckbox()
        {
            NoCacheImage = true;
            InitializeComponent();
            Init();
        }
    }
}
