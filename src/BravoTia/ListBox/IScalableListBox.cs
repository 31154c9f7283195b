/*
 * Internal list box contract whose only operation clears its items.
 */
namespace AlraLio.UI.BravoTia.ListBox
{

    internal interface IScalableListBox
    {
        void ClearListBoxItems();
    }
}
