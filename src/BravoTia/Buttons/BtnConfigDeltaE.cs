/*
 * 44-by-44 ScalableButton whose inherited Init runs only after InitializeComponent fills its
 * picture boxes.
 */
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia.Buttons
{

    public partial class BtnConfigDeltaE : ScalableButton
    {
        public BtnConfigDeltaE()
        {
           
            InitializeComponent();
            Init();
        }
    }
}
