/*
 * Shows an exception, a titled message, or a titled warning that can update the caller's
 * show-again flag through its ref argument.
 */
using System;

namespace GenericGUI
{
    public interface IErrorShower
    {
        void PopupErrorMessageBox(Exception ex);
        void PopupMessageBoxWithTitle(string strMessage, String strTitle);
        bool PopupWarningMessageBoxWithTitle(string strMessage, string strTitle, ref bool bShowAgainNextTime);
    }
}
