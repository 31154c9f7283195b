/*
 * Checks a file name typed into an edit box button. On failure it shows a localized error, puts
 * the last valid name back on the button and fires the button's click again. An empty name is
 * rejected first, and any other name must pass File.CheckAndTestFileCreation.
 */
using System;
using System.Text;
using AlraLio.UI.Scalable.Control;
using GenericGUI;
using AlraLio.Utility.FileIO;


namespace AlraLio.UI
{
    public class BtnEditBoxHelper
    {
        public static bool CheckForValidName(string strFileName, BtnEditBox button, string strLastValidName)
        {

            // strFileName must not be null, since Equals is called on it.
            if (strFileName.Equals(string.Empty))
            {
                string strMsg = ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("File name can not be empty. Please try again");
                string strError = ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("ERROR");
                ShowBadFileNameAndPopUpKeyboard(strMsg, strError, button, strLastValidName);
                return false;
            }

            if (!File.CheckAndTestFileCreation(strFileName))
            {
                string strMsg = ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("File name can not contain the following characters /\\?:*<>|");
                string strError = ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("ERROR");
                ShowBadFileNameAndPopUpKeyboard(strMsg, strError, button, strLastValidName);
                return false;
            }
            else
            {
                return true;
            }
        }

        private static void ShowBadFileNameAndPopUpKeyboard(string strMsg, string strError, BtnEditBox button, string strLastValidName)
        {
            // The text is restored before the message box and the click, so the button shows the
            // last valid name again.
            button.Text = strLastValidName;
             GenericGUI.Shower.PopupMessageBox(strMsg, strError);
             button.FireClick();
        }
    }

}
