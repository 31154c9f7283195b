/*
 * Shows the application's modal dialogs relative to an optional parent window: file, folder,
 * message, warning, error, decision, input and virtual-keyboard dialogs. It also manages a single
 * hourglass form shared by all instances. Most popups first set HourglassVisible to false so that
 * form is hidden before the dialog appears. Form-based dialogs go through ShowSafeDlg, which moves
 * ShowDialog onto the UI thread of the dialog or of a parent Form when called from another thread;
 * SafeCloseDlg and SafeGetVisible do the same for closing and reading visibility. The
 * FileDialog-based pickers end in PopupFilesDialog, which returns null on cancel, and the
 * single-file wrappers return the first path or null. The title-based pickers instead return
 * String.Empty on cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AlraLio.Utility;
using FileIO = AlraLio.Utility.FileIO;
using AlraLio.Localization;
using AlraLio.UI;
using AlraLio.UI.VirtualKeyboard;
using AlraLio.UI.BravoTia.Dialogs;
using AlraLio.UI.Scalable.Form;
using LibraryUI;

namespace GenericGUI
{
    public class Shower : IErrorShower,IDisposable,IFileBrowserShower
    {
        /// <summary>
        /// The owner passed to ShowDialog and inspected by ShowSafeDlg for thread marshalling. It
        /// may be null, in which case dialogs open without an owner.
        /// </summary>
        protected IWin32Window m_parent;

        /// <summary>
        /// Lets the static helpers call themselves again through Control.Invoke on the form's own
        /// thread.
        /// </summary>
        private delegate void SafeCloseDlgDelegate(Form frm, DialogResult dialogResult);
        private delegate bool SafeGetVisibleDelegate(Form frm);
        private delegate void ShowErrorMessageBoxDelegate(Exception ex);
        private delegate DialogResult ShowSafeDlgDelegate(Form frm, IWin32Window parent);

        protected Shower()
            : this(null)
        {
        }

        public Shower(IWin32Window parent)
        {
            this.m_parent = parent;
        }

        public IWin32Window Parent
        {
            get
            {
                return this.m_parent;
            }
            set
            {
                this.m_parent = value;
            }
        }

        /// <summary>
        /// Returns true only when the parent is a Control and is visible. A parent that is null, or
        /// is only an IWin32Window, counts as not visible.
        /// </summary>
        public virtual bool IsParentVisible()
        {
            Control control = Parent as Control;
            if (control != null)
            {
                return control.Visible;
            }
            return false;
        }

        /// <summary>
        /// The shorter overloads pass String.Empty for the missing arguments, and the full overload
        /// treats an empty value as not set.
        /// </summary>
        public virtual String PopupSaveFileDialog(String title, String filter)
        {
            return PopupSaveFileDialog(title, filter, String.Empty);
        }

        public virtual String PopupSaveFileDialog(String title, String filter, String location)
        {
            return PopupSaveFileDialog(title, filter, location, String.Empty);
        }

        /// <summary>
        /// An empty filter, location or default name leaves the dialog's own default in place. A
        /// non-empty default name is passed through ConvertToValidFilename first. A null argument
        /// throws at its Length check. Returns String.Empty on cancel and disposes the dialog on
        /// exit.
        /// </summary>
        public virtual String PopupSaveFileDialog(String title, String filter, String location, String defaultFile)
        {
            this.HourglassVisible = false;
            String retVal = String.Empty;

            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                if (filter.Length > 0)
                {
                    dlg.Filter = filter;
                }
                if (location.Length > 0)
                {
                    dlg.InitialDirectory = location;
                }
                if (defaultFile.Length > 0)
                {
                    defaultFile = FileIO.File.ConvertToValidFilename(defaultFile);
                    dlg.FileName = defaultFile;
                }
                dlg.Title = title;
                if (dlg.ShowDialog(this.m_parent) == DialogResult.OK)
                {
                    retVal = dlg.FileName;
                }
            }

            return retVal;
        }

        /// <summary>
        /// RestoreDirectory makes the dialog put the process's current directory back after it
        /// closes. Only the first chosen path is returned, or null when the dialog was cancelled or
        /// produced no names.
        /// </summary>
        public virtual String PopupFileDialog(FileDialog dialog, string fileFilter)
        {
            this.HourglassVisible = false;
            dialog.RestoreDirectory = true;
            string[] filePaths = this.PopupFilesDialog(dialog, fileFilter);

            // If the user didn't select anything, just return null.
            if (filePaths == null || filePaths.Length == 0)
            {
                return null;
            }

            return filePaths[0];
        }

        public virtual String PopupFileDialog(String title)
        {
            return this.PopupFileDialog(title, string.Empty);
        }

        /// <summary>
        /// Unlike the other pickers, this one shows its dialog with no owner and returns
        /// String.Empty rather than null on cancel.
        /// </summary>
        public virtual String PopupFileDialog(String title, String filter)
        {
            String retVal = String.Empty;
            using (OpenFileDialog frmBrowse = new OpenFileDialog())
            {
                if (filter.Length > 0)
                {
                    frmBrowse.Filter = filter;
                }
                frmBrowse.Title = title;
                if (frmBrowse.ShowDialog() == DialogResult.OK)
                {
                    retVal = frmBrowse.FileName;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Starts from an empty path. A null description keeps the dialog's default prompt.
        /// </summary>
        public virtual String PopupFolderDialog(String description = null)
        {
            return this.PopupFolderDialog(string.Empty, description);
        }

        /// <summary>
        /// Callers of the interface hand in the folder to start from.
        /// </summary>
        string IFileBrowserShower.PopupFolderDialog(string directory)
        {
            return this.PopupFolderDialog(directory, null);
        }

        /// <summary>
        /// Popup the folder dialog and return the chosen folder as a string.
        /// If no folder is chosen or the user cancels the dialog then Empty will be returned.
        /// </summary>
        /// <param name="path">Default path to show in the dialog</param>
        /// <param name="description">Dialog description, should prompt the user to choose a folder/filename</param>
        /// <returns>String path to the selected folder/filename. May return empty if there is an error or cancel</returns>
        /// <remarks>An empty return value indicates either no directory was selected, or the user hit the ESC key.</remarks>
        public virtual String PopupFolderDialog(String path, String description)
        {
            String retVal = String.Empty;
            using (FolderBrowserDialog browseDialog = new FolderBrowserDialog())
            {
                browseDialog.SelectedPath = path;
                if (description != null){
                    browseDialog.Description = description;
                }

                if (browseDialog.ShowDialog(this.m_parent) == DialogResult.OK)
                {
                    retVal = browseDialog.SelectedPath;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Same as the two-argument form, but first points the dialog at importDirectory, resolved
        /// by PopupFilesDialog.
        /// </summary>
        public virtual String PopupFileDialog(FileDialog dialog, string fileFilter, String importDirectory)
        {
            this.HourglassVisible = false;
            String[] filePaths = this.PopupFilesDialog(dialog, fileFilter, importDirectory);

            // If the user didn't select anything, just return null.
            if (filePaths == null || filePaths.Length == 0)
            {
                return null;
            }

            return filePaths[0];
        }

        /// <summary>
        /// Overwrites the dialog's filter, shows it owned by m_parent and returns FileNames on OK.
        /// FileNames holds a single entry unless Multiselect is set. Returns null on cancel.
        /// </summary>
        protected virtual String[] PopupFilesDialog(FileDialog dialog, string fileFilter)
        {
            this.HourglassVisible = false;
            dialog.Filter = fileFilter;
            String[] filePaths = null;


            if (dialog.ShowDialog(this.m_parent) == DialogResult.OK)
            {
                filePaths = dialog.FileNames;
            }

            return filePaths;
        }

        /// <summary>
        /// strDirectory is combined with Application.StartupPath, so a relative name such as
        /// "Export" becomes the Export folder beside the executable. A rooted strDirectory replaces
        /// the startup path entirely, as Path.Combine returns a rooted second part unchanged.
        /// </summary>
        protected virtual String[] PopupFilesDialog(FileDialog dialog, string fileFilter, String strDirectory)
        {
            this.HourglassVisible = false;
            if (strDirectory != null)
            {
                dialog.InitialDirectory = Path.Combine(Application.StartupPath, strDirectory);
            }
            else
            {
                dialog.InitialDirectory = Path.Combine();
            }
            return this.PopupFilesDialog(dialog, fileFilter);
        }

        public virtual String PopupOpenFileDialog(String strTitle, String strFileFilter)
        {
            this.HourglassVisible = false;

            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.Title = strTitle;
            return this.PopupFileDialog(dlgOpenFile, strFileFilter);
        }

        /// <summary>
        /// The suggested file name is the localised "Shower.Export {0}" text with libraryType
        /// filled in. It is later cleaned by ConvertToValidFilename in
        /// PopupExportFileDialogWithDefaultFileName.
        /// </summary>
        public virtual String PopupExportFileDialog(String fileFilter, String libraryType)
        {
            this.HourglassVisible = false;

            return this.PopupExportFileDialogWithDefaultFileName(fileFilter,
                    String.Format(ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("Shower.Export {0}"), libraryType));
        }
        public virtual String PopupExportFileDialog(String fileFilter, String libraryType, String strExportDirectory)
        {
            this.HourglassVisible = false;

            return this.PopupExportFileDialogWithDefaultFileName(fileFilter,
                    String.Format(ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("Shower.Export {0}"), libraryType), strExportDirectory);
        }

        /// <summary>
        /// The default name is made a valid file name before it is set. The result follows
        /// PopupFileDialog: the first chosen path, or null on cancel.
        /// </summary>
        public virtual String PopupExportFileDialogWithDefaultFileName(String fileFilter, String strDefaultFileName, String strExportDirectory)
        {
            this.HourglassVisible = false;
            
            SaveFileDialog dlgSaveFile = new SaveFileDialog();
            strDefaultFileName = FileIO.File.ConvertToValidFilename(strDefaultFileName);
            dlgSaveFile.FileName = strDefaultFileName;
            return this.PopupFileDialog(dlgSaveFile, fileFilter, strExportDirectory);
        }


        /// <summary>
        /// This and PopupSaveFileDialogWithDefaultFileName have the same body. Neither sets a
        /// directory, so the dialog opens wherever SaveFileDialog starts by default.
        /// </summary>
        public virtual String PopupExportFileDialogWithDefaultFileName(String fileFilter, String strDefaultFileName)
        {
            this.HourglassVisible = false;
            SaveFileDialog dlgSaveFile = new SaveFileDialog();
            strDefaultFileName = FileIO.File.ConvertToValidFilename(strDefaultFileName);
            dlgSaveFile.FileName = strDefaultFileName;
            return this.PopupFileDialog(dlgSaveFile, fileFilter);
        }

        public virtual String PopupSaveFileDialogWithDefaultFileName(String fileFilter, String strDefaultFileName)
        {
            this.HourglassVisible = false;
            SaveFileDialog dlgSaveFile = new SaveFileDialog();
            strDefaultFileName = FileIO.File.ConvertToValidFilename(strDefaultFileName);
            dlgSaveFile.FileName = strDefaultFileName;
            return this.PopupFileDialog(dlgSaveFile, fileFilter);
        }


        public virtual String PopupImportFileDialog(String fileFilter, String libraryType)
        {
            this.HourglassVisible = false;
            OpenFileDialog dlgOpenFile = this.CreateImportFileDialog(libraryType);
            return this.PopupFileDialog(dlgOpenFile, fileFilter);
        }

        public virtual String PopupImportFileDialog(String fileFilter, String libraryType, String importDirectory)
        {
            this.HourglassVisible = false;
            OpenFileDialog dlgOpenFile = this.CreateImportFileDialog(libraryType);
            return this.PopupFileDialog(dlgOpenFile, fileFilter, importDirectory);
        }

        /// <summary>
        /// Titles the dialog with the localised "Shower.Import {0}" text filled with libraryType.
        /// </summary>
        private OpenFileDialog CreateImportFileDialog(string libraryType)
        {
            this.HourglassVisible = false;
            OpenFileDialog ret =  new OpenFileDialog();
            ret.Title = String.Format(ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("Shower.Import {0}"), libraryType);
            return ret;
        }

        /// <summary>
        /// Returns every selected path, or null when cancelled.
        /// </summary>
        public virtual String[] PopupImportFilesDialog(string fileFilter, string libraryType)
        {
            OpenFileDialog dlgOpenFile = this.GetPopupImportFilesDialog(libraryType);
            return this.PopupFilesDialog(dlgOpenFile, fileFilter);
        }

        public virtual String[] PopupImportFilesDialog(string fileFilter, string libraryType, String importDirectory)
        {
            OpenFileDialog dlgOpenFile = this.GetPopupImportFilesDialog(libraryType);
            return this.PopupFilesDialog(dlgOpenFile, fileFilter, importDirectory);
        }

        /// <summary>
        /// Multiselect lets FileNames hold all the chosen files, and RestoreDirectory puts the
        /// working directory back after the dialog closes.
        /// </summary>
        private OpenFileDialog GetPopupImportFilesDialog(string libraryType)
        {
            this.HourglassVisible = false;
            OpenFileDialog dlgOpenFile = this.CreateImportFileDialog(libraryType);
            dlgOpenFile.Multiselect = true;
            dlgOpenFile.RestoreDirectory = true;
            return dlgOpenFile;
        }

        public virtual void PopupMessageBox(String message)
        {
            this.HourglassVisible = false;
            ShowSafeDlg(new AlraLio.UI.Scalable.Form.DlgMessageBox(message), this.m_parent);
        }

        /// <summary>
        /// applyToAll is copied back from the dialog after it closes, whichever button was pressed,
        /// and the DialogResult is returned unchanged.
        /// </summary>
        public virtual DialogResult PopupYesNoApplyToAllMessageBox(string message, string title, ref bool applyToAll)
        {
            FrmYesNoCancelShowAgainBox dlg = new FrmYesNoCancelShowAgainBox(message, title);
            this.HourglassVisible = false;
            DialogResult result = ShowSafeDlg(dlg, this.m_parent);
            applyToAll = dlg.ApplyToAll;
            return result;
        }
        public virtual DialogResult PopupYesNoApplyToAllMessageBox(string message, string title, String applyToAllMessage, ref bool applyToAll)
        {
            FrmYesNoCancelShowAgainBox dlg = new FrmYesNoCancelShowAgainBox(message, title, applyToAllMessage);
            this.HourglassVisible = false;
            DialogResult result = ShowSafeDlg(dlg, this.m_parent);
            applyToAll = dlg.ApplyToAll;
            return result;
        }

        /// <summary>
        /// Delegates with an empty title.
        /// </summary>
        public virtual DialogResult PopupYesNoApplyToAllMessageBox(string message, ref bool applyToAll)
        {
            return PopupYesNoApplyToAllMessageBox(message, "", ref applyToAll);
        }

        public virtual bool PopupWarningMessageBox(string strMessage, ref bool bShowAgainNextTime)
        {
            return this.PopupWarningMessageBoxWithTitle(strMessage, "", ref bShowAgainNextTime);
        }

        /// <summary>
        /// The warning form comes from the virtual CreateDlgWarningShowAgainBox, so a derived
        /// shower can supply a different form to the same display logic.
        /// </summary>
        public virtual bool PopupWarningMessageBoxWithTitle(string strMessage, string strTitle, ref bool bShowAgainNextTime)
        {
            FrmWarningShowAgain frmMessageBox = CreateDlgWarningShowAgainBox (strMessage, strTitle);
            return this.PopupWarningMessageBoxWithTitle(frmMessageBox, ref bShowAgainNextTime);
        }
        public virtual FrmWarningShowAgain CreateDlgWarningShowAgainBox(string strMessage, string strTitle)
        {
            return new FrmWarningShowAgain(strMessage, strTitle);
        }
        /// <summary>
        /// bShowAgainNextTime is set to the opposite of the dialog's DoNotShowDialogAgain, and is
        /// written even when the dialog is cancelled. The return value is true only for OK.
        /// </summary>
        public virtual bool PopupWarningMessageBoxWithTitle(FrmWarningShowAgain dlg, ref bool bShowAgainNextTime)
        {
            this.HourglassVisible = false;

            DialogResult eResult = ShowSafeDlg(dlg, this.m_parent);
            bShowAgainNextTime = !dlg.DoNotShowDialogAgain;
            if (eResult == DialogResult.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Whether the box was closed with OK is not passed on to the caller.
        /// </summary>
        public virtual void PopupMessageBoxWithTitle(string strMessage, string strTitle)
        {
            this.HourglassVisible = false;
            this.PopupOkCloseMessageBoxWithTitle(strMessage, strTitle);
        }

        public virtual void PopupMessageBoxWithImage(string strMessage, String strTitle, Image image)
        {
            this.HourglassVisible = false;
            ShowSafeDlg(new FrmMessageBoxWithImage(strMessage, strTitle, image), this.m_parent);
        }

        /// <summary>
        /// Returns true only when the image box closes with OK.
        /// </summary>
        public virtual bool PopupCancelMessageBoxWithImage(string strMessage, string strTitle, Image image)
        {
            this.HourglassVisible = false;
            if (ShowSafeDlg(new FrmMessageBoxWithImage(strMessage, strTitle, image), this.m_parent) == DialogResult.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the DlgMessageBox closes with OK.
        /// </summary>
        public virtual bool PopupOkCloseMessageBoxWithTitle(string strMessage, string strTitle)
        {
            return PopupOkCancelOrCloseDialog(strMessage, strTitle, false);
        }

        public virtual bool PopupOkCancelMessageBoxWithTitle(string strMessage, String strTitle)
        {
            return PopupOkCancelOrCloseDialog(strMessage, strTitle, true);
        }

        /// <summary>
        /// Only builds the box and hides the hourglass; the caller is responsible for showing it,
        /// for example through PopupDialogAndBlock.
        /// </summary>
        public virtual Form CreateOkCancelMessageBoxWithTitle(string strMessage, String strTitle)
        {
            this.HourglassVisible = false;
            return new DlgMessageBox(strMessage, strTitle);
        }

        public virtual void PopupErrorMessageBox(Exception ex)
        {
            this.HourglassVisible = false;
            ShowSafeDlg(new AlraLio.UI.Scalable.Form.DlgError(ex), this.m_parent);
        }

        private bool PopupOkCancelOrCloseDialog(string strMessage, string strTitle, bool bCancel)
        {
            this.HourglassVisible = false;

            if (ShowSafeDlg(new DlgMessageBox(strMessage, strTitle), this.m_parent) == DialogResult.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Checks the dialog's own InvokeRequired first. If that is false and the parent is a Form
        /// that needs invoking, the call is marshalled through the parent instead. The invoked call
        /// re-enters ShowSafeDlg on that UI thread, where neither check fires, so it reaches
        /// ShowDialog and Invoke passes the result back. With a null or non-Form parent, only the
        /// dialog's own thread is considered.
        /// </summary>
        public static DialogResult ShowSafeDlg(Form frm, IWin32Window parent)
        {
            Form form = frm;
            bool bInvokeRequired = frm.InvokeRequired;
            if ((!bInvokeRequired) && (parent != null))
            {
                if (parent is Form)
                {
                    if (((Form)parent).InvokeRequired)
                    {
                        bInvokeRequired = true;
                        form = ((Form)parent);
                    }
                }
            }

            if (bInvokeRequired)
            {
                return (DialogResult)form.Invoke(new ShowSafeDlgDelegate(ShowSafeDlg), new object[] { frm, parent });
            }
            else
            {
                return frm.ShowDialog(parent);
            }
        }
        /// <summary>
        /// DialogResult is set before Close, so a ShowDialog blocked on this form returns that
        /// value. A call from another thread re-invokes itself on the form's thread.
        /// </summary>
        private static void SafeCloseDlg(Form frm, DialogResult dialogResult)
        {
            if (frm.InvokeRequired)
            {
                frm.Invoke(new SafeCloseDlgDelegate(SafeCloseDlg), new object[] { frm, dialogResult });
            }
            else
            {
                frm.DialogResult = dialogResult;
                frm.Close();
            }
        }
        /// <summary>
        /// Reads Visible on the form's own thread, re-invoking itself when the caller is on another
        /// thread.
        /// </summary>
        private static bool SafeGetVisible(Form frm)
        {
            if (frm.InvokeRequired)
            {
                return (bool)frm.Invoke(new SafeGetVisibleDelegate(SafeGetVisible), frm);
            }
            else
            {
                return frm.Visible;
            }
        }

        /// <summary>
        /// Popup an error message box with the error text and code details.
        /// </summary>
        /// <param name="strErrorText">String describing the error</param>
        /// <param name="strErrorDetail">String containing additional exception details</param>
        public virtual void PopupErrorMessageBox(string strErrorText, string strErrorDetail)
        {
            this.HourglassVisible = false;
            ShowSafeDlg(new DlgError(strErrorText, strErrorDetail), this.m_parent);
        }

        /// <summary>
        /// Same as the overload above, but the box is owned by the given parent instead of
        /// m_parent.
        /// </summary>
        public virtual void PopupErrorMessageBox(string strErrorText, string strErrorDetail, IWin32Window parent)
        {
            this.HourglassVisible = false;
            ShowSafeDlg(new DlgError(strErrorText, strErrorDetail), parent);
        }

        // Display message box when there is an unexpected failure.
        public virtual void PopupMessageBoxDetails(string strTitle, string strMsgText, string strMsgDetail)
        {
            this.HourglassVisible = false;
            ShowSafeDlg(new DlgError(strMsgText, strMsgDetail) { TitleText = strTitle }, this.m_parent);
        }

        /// <summary>
        /// Returns at once. The delegate's BeginInvoke runs the error box on a thread-pool thread,
        /// and EndShowErrorMessageBoxOnNewThread completes the call when it finishes.
        /// </summary>
        public virtual void PopupErrorMessageBoxAsync(Exception ex)
        {
            ShowErrorMessageBoxDelegate showErrorMessageBoxDelegate = new ShowErrorMessageBoxDelegate(BeginShowErrorMessageBoxOnNewThread);
            AsyncCallback showErrorMessageBoxCallback = new AsyncCallback(EndShowErrorMessageBoxOnNewThread);
            showErrorMessageBoxDelegate.BeginInvoke(ex, showErrorMessageBoxCallback, null);
        }
        private void BeginShowErrorMessageBoxOnNewThread(Exception ex)
        {
            // Gives the pool thread the application culture, so the error box uses the same
            // localisation as the rest of the UI.
            CultureManager.SetThreadCulture(CultureManager.Culture, Thread.CurrentThread);
            this.PopupErrorMessageBox(ex);
        }
        /// <summary>
        /// EndInvoke completes the asynchronous call, and any exception thrown while showing the
        /// box is rethrown here on the callback thread.
        /// </summary>
        private static void EndShowErrorMessageBoxOnNewThread(IAsyncResult result)
        {
            ((ShowErrorMessageBoxDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate).EndInvoke(result);
        }

        public virtual bool PopupYesNoMessageBox(string message, string title)
        {
            return PopupYesNoMessageBox(message, title, false);
        }

        /// <summary>
        /// Returns true only when the decision box closes with Yes. bAllowScroll is passed on to
        /// the box factory.
        /// </summary>
        public virtual bool PopupYesNoMessageBox(string message, string title, bool bAllowScroll)
        {
            this.HourglassVisible = false;
            return ShowSafeDlg(DlgDecisionBox.CreateDecisionBoxYesNo(message, title, bAllowScroll), this.m_parent) == DialogResult.Yes;
        }

        /// <summary>
        /// Returns the raw result so callers can tell Yes, No and Cancel apart.
        /// </summary>
        public virtual DialogResult PopupYesNoCancelMessageBox(string message, string title)
        {
            this.HourglassVisible = false;
            return ShowSafeDlg(DlgDecisionBox.CreateDecisionBoxYesNoCancel(message, title), this.m_parent);
        }

        public virtual DialogResult PopupDialogAndBlock(Form form)
        {
            this.HourglassVisible = false;
            return ShowSafeDlg(form, this.m_parent);
        }

        public virtual void CloseDialog(Form form, DialogResult dialogResult)
        {
            this.HourglassVisible = false;
            SafeCloseDlg(form, dialogResult);
        }

        public virtual bool IsDialogVisible(Form form)
        {
            return SafeGetVisible(form);
        }

        /// <summary>
        /// The static helpers open their boxes with no owner and do not touch the hourglass.
        /// </summary>
        public static void PopupMessageBox(string strMessage, string strTitle)
        {
            ShowSafeDlg(new AlraLio.UI.Scalable.Form.DlgMessageBox(strMessage, strTitle), null);
        }

        // Display message box when there is an unexpected failure.
        public static void PopupErrorMessageBox(string strMessage, Exception ex)
        {
            // The exception's stack trace becomes the detail text, so ex must not be null.
            ShowSafeDlg(new DlgError(strMessage, ex.StackTrace), null);
        }

        /// <summary>
        /// PopupErrorMessageBox does not need owner
        /// </summary>
        public static void PopupErrorMessageBoxNoOwner(string strMessage, string strDetails)
        {
            ShowSafeDlg(new DlgError(strMessage, strDetails), null);
        }

        //PopupXYZ without errorprovider-check (usable for smallest item names like "A1B1")
        public virtual String PopupInputDialog(String strTitle)
        {
            // Returns the entered name only when the dialog closes with OK, otherwise null.
            // ItemName is read after the dialog closes.
            this.HourglassVisible = false;
            FrmChangeName frm = new FrmChangeName();
            frm.TitleText = strTitle;

            DialogResult result = ShowSafeDlg(frm, this.m_parent);
            String inputString = frm.ItemName;

            if (result == DialogResult.OK)
                return inputString;
            else
                return null;
        }

        /// <summary>
        /// Prefills ItemName with strInputName and calls EnableOKButton before showing the dialog.
        /// Otherwise behaves like the one-argument overload.
        /// </summary>
        public virtual String PopupInputDialog(String strTitle, String strInputName)
        {
            this.HourglassVisible = false;
            FrmChangeName frm = new FrmChangeName();
            frm.TitleText = strTitle;
            frm.ItemName = strInputName;
            frm.EnableOKButton();

            DialogResult result = ShowSafeDlg(frm, this.m_parent);
            String inputString = frm.ItemName;

            if (result == DialogResult.OK)
                return inputString;
            else
                return null;
        }

        /// <summary>
        /// Shows or hides the shared hourglass according to m_HourGlassVisible. The form is created
        /// the first time it is needed, on the calling thread, and is then shown on its creating
        /// thread through SynchronizedInvokeHelper.
        /// </summary>
        private void PopupHourglass()
        {
            if(m_HourGlassVisible)
            {
                if (FrmmHourGlass == null)
                {
                    FrmmHourGlass = new FrmHourGlass();
                }
                SynchronizedInvokeHelper.ExecuteOnCreateThread(FrmmHourGlass, delegate()
                {
                    FrmmHourGlass.Show();
                });
            }
            else
            {
                HideHourGlass();
            }
        }

        /// <summary>
        /// Static because the form is shared by all instances. A call from another thread
        /// re-invokes itself on the form's thread before hiding it.
        /// </summary>
        private static void HideHourGlass()
        {
            if(FrmmHourGlass != null)
            {
                if(FrmmHourGlass.InvokeRequired)
                {
                    FrmmHourGlass.Invoke(new GenericEventHandler(Shower.HideHourGlass));
                }
                else
                {
                    FrmmHourGlass.Hide();
                }
            }
        }

        /// <summary>
        /// Each assignment calls PopupHourglass, so setting false on any instance also hides a form
        /// that another instance showed.
        /// </summary>
        public virtual bool HourglassVisible
        {
            get { return m_HourGlassVisible; }
            set
            {
                m_HourGlassVisible = value; 
                this.PopupHourglass();
            }
        }

        /// <summary>
        /// The keyboard's value is read after the dialog closes, whatever its DialogResult.
        /// </summary>
        public virtual String PopupVirtualKeyboard(String strTitle, String strDefaultValue)
        {
            IDlgVirtualKeyboard dlgKeyboard = (new VirtualKeyboardFactory()).CreateVirtualKeyboard();
            dlgKeyboard.SetTitle(strTitle);
            dlgKeyboard.SetValue(strDefaultValue);
            dlgKeyboard.ShowDialog(this.m_parent);
            return dlgKeyboard.GetValue();
        }

        /// <summary>
        /// Held per instance, while the form it controls is static and shared.
        /// </summary>
        bool m_HourGlassVisible;
        /// <summary>
        /// One hourglass form for every Shower. It is null until first shown and again after
        /// Dispose.
        /// </summary>
        private static FrmHourGlass FrmmHourGlass;

        /// <summary>
        /// The hourglass form is static, so disposing any Shower disposes it for every instance;
        /// the next show creates a new one.
        /// </summary>
        public void Dispose()
        {
            if(FrmmHourGlass != null)
            {
                FrmmHourGlass.Dispose();
                FrmmHourGlass = null;
            }
        }
    }
}
