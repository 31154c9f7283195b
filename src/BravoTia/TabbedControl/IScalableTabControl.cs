/*
 * A tab control contract to select, retitle, enable or disable pages by index.
 */
namespace AlraLio.UI.BravoTia.TabbedControl
{
    public interface IScalableTabControl
    {
        void SelectTabPage(int index);
        void SetTabHeaderTitle(int index, string title);
        void EnableTab(int index, bool enabled);
    }
}
