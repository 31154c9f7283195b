/*
 * Builds the button by loading its three designer images, then calling Init.
 */
namespace AlraLio.UI.BravoTia.ListBox
{
    using AlraLio.UI.Scalable.Control;

    public partial class BtnPageDown : ScalableButton
    {
        public BtnPageDown()
        {
            InitializeComponent();
            Init();
        }
    }
}
