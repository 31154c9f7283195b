/*
 * Builds a window of buttons, one for each library dialog or control, so that each can be opened
 * by hand. The constructor makes one Shower bound to this form and hands each button a closure
 * through Add, and a click runs that closure. The captured locals applyToAll and showAgain are
 * passed by ref. Whatever a dialog writes back to them is seen again the next time that button is
 * clicked. The international keyboard button changes the factory's keyboard type only around its
 * own dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.VirtualKeyboard;
using GenericGUI;

namespace Example
{
    /// <summary>
    /// A caller's main form: each button opens one of the library's dialogs.
    /// </summary>
    public class MainForm : Form
    {
        private readonly FlowLayoutPanel m_buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };

        public MainForm()
        {
            Text = "AlraLio.UI example";
            ClientSize = new System.Drawing.Size(640, 400);
            // Mono keeps no dialog centred on its parent within the screen, so the parent is centred.
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(m_buttons);
            Shower shower = new Shower(this);
            Add("Message", () => shower.PopupMessageBoxWithTitle("Hello from the library.", "MESSAGE"));
            Add("Error", () => shower.PopupErrorMessageBox("Something failed.", "Details of the failure."));
            Add("Yes/No", () => shower.PopupYesNoMessageBox("Go on?", "QUESTION"));
            // Lives in the closure rather than the frame, so it keeps its value between clicks of
            // the Apply to all button.
            bool applyToAll = false;
            Add("Apply to all", () => shower.PopupYesNoApplyToAllMessageBox("Replace the file?", "CONFLICT", ref applyToAll));
            bool showAgain = true;
            Add("Warning", () => shower.PopupWarningMessageBoxWithTitle("Careful.", "WARNING", ref showAgain));
            Add("Picture", () => shower.PopupMessageBoxWithImage("A picture.", "PICTURE", SystemIcons.Information.ToBitmap()));
            Add("Open file", () => shower.PopupOpenFileDialog("Open", "All files|*.*"));
            Add("Keyboard", () => shower.PopupVirtualKeyboard("TYPE", ""));
            Add("International keyboard", () =>
            {
                // The type is set by a static call and not on the factory instance created next,
                // so it outlasts this dialog unless set back.
                VirtualKeyboardFactory.SetKeyboardType(EKeyboardType.INTERNATIONAL);
                new VirtualKeyboard(new VirtualKeyboardFactory()).GetKeyboardString(this, "TYPE", "");
                // Restores SIMPLE so that the Keyboard button and any keyboard opened later get
                // the simple layout again.
                VirtualKeyboardFactory.SetKeyboardType(EKeyboardType.SIMPLE);
            });
            Add("Name", () => shower.PopupInputDialog("NAME"));
            Add("Keypad", () => new AlraLio.UI.NumericKeyPadShower().ShowDialog("0"));
            // The task only sleeps for 2000 ms, which keeps the wait dialog on screen long enough
            // to be seen.
            Add("Long task", () => new ShowerWaitDialog(this).ShowWaitDialog(new GenericLongTask(obj => System.Threading.Thread.Sleep(2000)), null, "WORKING"));
            Add("List picker", () =>
            {
                var picker = new AlraLio.UI.Scalable.Control.DlgListPicker();
                picker.SetTitles("INKS", "Inks");
                picker.SetListItems(new[] { "Cyan", "Magenta", "Yellow", "Black", "Orange", "Green" });
                picker.ShowDialog(this);
            });
            Add("Library", () =>
            {
                var library = new LibraryUI.DlgLibrary();
                // Fills the selection list before the dialog is shown.
                library.ILibraryUserControl.ReloadSelectionList(new System.Collections.ArrayList { "Job 1", "Job 2", "Job 3" }, 0);
                library.ShowDialog(this);
            });
            Add("Colour bar", () =>
            {
                var patches = new AlraLio.UI.Scalable.Control.ColorRegion.ColorRegionWeightedObjectArrayList();
                foreach (Color color in new[] { Color.Cyan, Color.Magenta, Color.Yellow, Color.Black, Color.Orange, Color.Green })
                {
                    // Every patch gets the same weight of 1 and an empty density struct.
                    patches.Add(new AlraLio.UI.Scalable.Control.ColorRegion.ColorRegionWeightedObject(1, color, new AlraLio.ColorEnumerations.ColorStructs.DENSITYSTRUCT_NS()));
                }
                var bar = new AlraLio.UI.Scalable.Control.ColorRegion.ColorRegionSeriesHolderUserControl { Size = new Size(600, 80), Dock = DockStyle.Bottom };
                // Each click adds a new bar. Earlier bars stay and stack up along the bottom edge,
                // shrinking the button panel that fills the rest.
                Controls.Add(bar);
                bar.LoadColorBar(patches, new AlraLio.UI.Scalable.Control.ColorRegion.ColorRegionSeriesPainter(),
                    new AlraLio.UI.SeriesHolder.OneStepSelectorBusinessLogic(6, 2), true, 6);
            });
            Add("Wizard", () => new AlraLio.UI.Wizard.DlgWizard().ShowDialog(this));
            Add("Save prompt", () => new SaveAndOpenTargetWarningShower(this).PopUpPressAndInkWarningBox("Save first?", "SAVE"));
        }

        /// <summary>
        /// Wraps the action in a Click handler. The flow panel lays out the buttons in the order
        /// they were added and wraps them to a new row when the width runs out.
        /// </summary>
        private void Add(string text, Action open)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += (sender, e) => open();
            m_buttons.Controls.Add(button);
        }

        /// <summary>
        /// Windows Forms dialogs such as OpenFileDialog need the main thread to be single-threaded
        /// apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Must run before any control is created for the visual styles to apply to it.
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
