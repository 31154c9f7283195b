/*
 * A panel of eight editor action buttons that turns each click into the matching Fire call on one
 * LibraryUI.LibraryEventHandler. The constructor builds the buttons through InitializeComponent
 * and then creates the handler, which the host obtains through GetLibraryEventHandler to
 * subscribe. Write-only properties let the host set each button's Enabled, Visible and Selected
 * state. Squeeze restacks the visible buttons into the topmost rows after visibility changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control.Editor {
    /// <summary>
    /// Control that defines a set of actions that can be taken on a library.
    /// Control emits a LibraryUI.LibraryEventHandler event upon button click.
    /// </summary>
    public partial class PnlEditorButtons : ScalablePanel {

        /// <summary>
        /// InitializeComponent must run first because it creates the buttons that every property
        /// and Squeeze writes to; the handler is made once here, after the buttons exist.
        /// </summary>
        public PnlEditorButtons() {
            InitializeComponent();
            m_eventHandler = new LibraryUI.LibraryEventHandler();
        }

        #region Global Properties

        /// <summary>
        /// Each property in this region is write-only and passes the value straight to one button;
        /// there is no getter, so a host that needs the current state must keep its own copy.
        /// </summary>
        public bool CreateEnabled {
            set { m_btnEditorCreate.Enabled = value; }
        }

        public bool DeleteEnabled {
            set { m_btnEditorDelete.Enabled = value; }
        }

        public bool EditEnabled {
            set { m_btnEditorEdit.Enabled = value; }
        }

        public bool DuplicateEnabled {
            set { m_btnEditorDuplicate.Enabled = value; }
        }

        public bool RenameEnabled {
            set { m_btnEditorRename.Enabled = value; }
        }

        public bool ImportEnabled {
            set { m_btnEditorImport.Enabled = value; }
        }

        public bool ExportEnabled {
            set { m_btnEditorExport.Enabled = value; }
        }

        public bool ReportEnabled {
            set { m_btnEditorReport.Enabled = value; }
        }


        /// <summary>
        /// Hiding a button here leaves a gap in the column until Squeeze is called.
        /// </summary>
        public bool CreateVisible {
            set { m_btnEditorCreate.Visible = value; }
        }

        public bool DeleteVisible {
            set { m_btnEditorDelete.Visible = value; }
        }

        public bool EditVisible {
            set { m_btnEditorEdit.Visible = value; }
        }

        public bool DuplicateVisible {
            set { m_btnEditorDuplicate.Visible = value; }
        }

        public bool RenameVisible {
            set { m_btnEditorRename.Visible = value; }
        }

        public bool ImportVisible {
            set { m_btnEditorImport.Visible = value; }
        }

        public bool ExportVisible {
            set { m_btnEditorExport.Visible = value; }
        }

        public bool ReportVisible {
            set { m_btnEditorReport.Visible = value; }
        }


        /// <summary>
        /// Selected is a property of the button type itself, and the designer sets it false for
        /// every button at startup.
        /// </summary>
        public bool CreateSelected {
            set { m_btnEditorCreate.Selected = value; }
        }

        public bool DeleteSelected {
            set { m_btnEditorDelete.Selected = value; }
        }

        public bool EditSelected {
            set { m_btnEditorEdit.Selected = value; }
        }

        public bool DuplicateSelected {
            set { m_btnEditorDuplicate.Selected = value; }
        }

        public bool RenameSelected {
            set { m_btnEditorRename.Selected = value; }
        }

        public bool ImportSelected {
            set { m_btnEditorImport.Selected = value; }
        }

        public bool ExportSelected {
            set { m_btnEditorExport.Selected = value; }
        }

        public bool ReportSelected {
            set { m_btnEditorReport.Selected = value; }
        }

        #endregion

        /// <summary>
        /// Get the library event that is emitted when any button is clicked.
        /// </summary>
        /// <returns>Library Event.</returns>
        public LibraryUI.LibraryEventHandler GetLibraryEventHandler() {
            // Returns the same instance on every call, so subscribers added by different callers
            // all receive every click.
            return m_eventHandler;
        }

        /// <summary>
        /// Each click handler ignores sender and arguments and fires exactly one event on the
        /// shared handler.
        /// </summary>
        private void m_btnEditorCreate_Click(object sender, EventArgs e) {
            m_eventHandler.FireCreateEvent();
        }

        private void m_btnEditorDelete_Click(object sender, EventArgs e) {
            m_eventHandler.FireDeleteEvent();
        }

        private void m_btnEditorEdit_Click(object sender, EventArgs e) {
            m_eventHandler.FireEditEvent();
        }

        private void m_btnEditorDuplicate_Click(object sender, EventArgs e) {
            m_eventHandler.FireDuplicateEvent();
        }

        private void m_btnEditorRename_Click(object sender, EventArgs e) {
            m_eventHandler.FireRenameEvent();
        }

        private void m_btnEditorImport_Click(object sender, EventArgs e) {
            m_eventHandler.FireImportEvent();
        }

        private void m_btnEditorExport_Click(object sender, EventArgs e) {
            m_eventHandler.FireExportEvent();
        }

        private void m_btnEditorReport_Click(object sender, EventArgs e) {
            m_eventHandler.FireReportEvent();
        }

        /// <summary>
        /// Use this to remove the gap between two controls.
        /// </summary>
        public void Squeeze() {
            // This array's order, not the designer's Controls order, decides which visible button
            // takes which slot, so after squeezing Rename sits above Duplicate and Edit.
            ScalableButton[] buttons = { m_btnEditorCreate, m_btnEditorDelete, m_btnEditorRename, m_btnEditorDuplicate, m_btnEditorEdit, m_btnEditorImport, m_btnEditorExport, m_btnEditorReport };

            // Row slots are the current Y positions sorted from top to bottom, so the nth visible
            // button lands on the nth slot's Y. With Delete hidden, Rename takes Delete's Y and
            // every later button moves up one slot.
            int[] rowY = new int[buttons.Length];
            for (int i = 0; i < buttons.Length; i++) {
                rowY[i] = buttons[i].Location.Y;
            }
            Array.Sort(rowY);

            // Counts the slots handed out so far; hidden buttons are skipped and keep their old
            // location, and every visible button keeps its X. With Create and Report hidden,
            // Delete takes the top slot and Export the sixth.
            int topClumpRow = 0;
            for (int i = 0; i < buttons.Length; i++) {
                if (buttons[i].Visible) {
                    buttons[i].Location = new Point(buttons[i].Location.X, rowY[topClumpRow]);
                    topClumpRow++;
                }
            }
        }

        #region Members
        /// <summary>
        /// Readonly and assigned once in the constructor, so every click handler fires on this one
        /// handler.
        /// </summary>
        private readonly LibraryUI.LibraryEventHandler m_eventHandler;
        #endregion Members
    }
}
