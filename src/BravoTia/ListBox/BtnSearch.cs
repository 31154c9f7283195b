/*
 * Builds the button by loading its three transparent-backed designer images, then calling Init.
 */
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia.ListBox
{
    public partial class BtnSearch : ScalableButton
    {
        public BtnSearch()
        {
            InitializeComponent();
            Init();
        }
    }
}
