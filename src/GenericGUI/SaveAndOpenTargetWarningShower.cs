/*
 * Shows a modal DlgSaveAndOpenTargets built from a message and title, and returns the result it
 * reports after closing.
 */
using System.Windows.Forms;
using AlraLio.Localization;
using AlraLio.UI.Scalable.Form;

namespace GenericGUI
{
    public class SaveAndOpenTargetWarningShower : Shower
    {
        public SaveAndOpenTargetWarningShower(IWin32Window parent)
            : base(parent)
        {
        }

        protected SaveAndOpenTargetWarningShower()
        {
        }

        public virtual DialogResultWarning PopUpPressAndInkWarningBox(string message, string title)
        {
            // The hourglass is hidden first so it is not left showing while the modal dialog
            // waits.
            HourglassVisible = false;
            DlgSaveAndOpenTargets dlg = new DlgSaveAndOpenTargets(message, title);
            dlg.ShowDialog();

            return dlg.GetResult();
        }
    }
}
