/*
 * Shows a warning message with three choices (save, save and open targets, or don't save) and
 * records which one the user picked. The constructor builds the controls, forces a fixed pixel
 * layout, then fills in the message and title. Each button handler stores its DialogResultWarning
 * value and closes the form. The caller then reads that value through GetResult.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.BravoTia.Buttons;
using AlraLio.UI.BravoTia;
using GenericGUI;

namespace AlraLio.UI.Scalable.Form
{
    public class DlgSaveAndOpenTargets : DlgTemplate
    {
        private ScalableLabel m_lblWarningText;
        private BtnAction m_btnSave;
        private BtnAction m_btnSaveAndOpenTargets;
        private BtnAction m_btnDoNotSaveDlg;
        /// <summary>
        /// Holds the user's choice. Only the three click handlers change it after construction.
        /// </summary>
        private DialogResultWarning m_dlgResultWarning;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSaveAndOpenTargets));
            this.m_lblWarningText = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_btnSave = new AlraLio.UI.BravoTia.Buttons.BtnAction();
            this.m_btnSaveAndOpenTargets = new AlraLio.UI.BravoTia.Buttons.BtnAction();
            this.m_btnDoNotSaveDlg = new AlraLio.UI.BravoTia.Buttons.BtnAction();
            this.SuspendLayout();
            // 
            // m_lblWarningText
            // 
            resources.ApplyResources(this.m_lblWarningText, "m_lblWarningText");
            this.m_lblWarningText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.m_lblWarningText.BorderColor = System.Drawing.Color.Red;
            this.m_lblWarningText.CausesValidation = false;
            this.m_lblWarningText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.m_lblWarningText.Name = "m_lblWarningText";
            this.m_lblWarningText.PaintBorder = false;
            this.m_lblWarningText.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_16;
            this.m_lblWarningText.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            // 
            // m_btnSave
            // 
            resources.ApplyResources(this.m_btnSave, "m_btnSave");
            this.m_btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.m_btnSave.ForeColor = System.Drawing.Color.White;
            this.m_btnSave.Icon = null;
            this.m_btnSave.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnSave.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnSave.InActive = false;
            this.m_btnSave.Name = "m_btnSave";
            this.m_btnSave.Selected = false;
            this.m_btnSave.TextVerticalCentered = true;
            this.m_btnSave.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnSave.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_11;
            this.m_btnSave.AlraLioFontStyle = AlraLio.UI.EFontStyle.REGULAR;
            this.m_btnSave.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this.m_btnSave.Click += new System.EventHandler(this.m_btnSaveAndClose_Click);
            // 
            // m_btnSaveAndOpenTargets
            // 
            resources.ApplyResources(this.m_btnSaveAndOpenTargets, "m_btnSaveAndOpenTargets");
            this.m_btnSaveAndOpenTargets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.m_btnSaveAndOpenTargets.ForeColor = System.Drawing.Color.White;
            this.m_btnSaveAndOpenTargets.Icon = null;
            this.m_btnSaveAndOpenTargets.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnSaveAndOpenTargets.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnSaveAndOpenTargets.InActive = false;
            this.m_btnSaveAndOpenTargets.Name = "m_btnSaveAndOpenTargets";
            this.m_btnSaveAndOpenTargets.Selected = false;
            this.m_btnSaveAndOpenTargets.TextVerticalCentered = true;
            this.m_btnSaveAndOpenTargets.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnSaveAndOpenTargets.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_11;
            this.m_btnSaveAndOpenTargets.AlraLioFontStyle = AlraLio.UI.EFontStyle.REGULAR;
            this.m_btnSaveAndOpenTargets.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this.m_btnSaveAndOpenTargets.Click += new System.EventHandler(this.m_btnSaveAndOpenTargets_Click);
            // 
            // m_btnDoNotSaveDlg
            // 
            resources.ApplyResources(this.m_btnDoNotSaveDlg, "m_btnDoNotSaveDlg");
            this.m_btnDoNotSaveDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.m_btnDoNotSaveDlg.ForeColor = System.Drawing.Color.White;
            this.m_btnDoNotSaveDlg.Icon = null;
            this.m_btnDoNotSaveDlg.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnDoNotSaveDlg.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnDoNotSaveDlg.InActive = false;
            this.m_btnDoNotSaveDlg.Name = "m_btnDoNotSaveDlg";
            this.m_btnDoNotSaveDlg.Selected = false;
            this.m_btnDoNotSaveDlg.TextVerticalCentered = true;
            this.m_btnDoNotSaveDlg.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnDoNotSaveDlg.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_11;
            this.m_btnDoNotSaveDlg.AlraLioFontStyle = AlraLio.UI.EFontStyle.REGULAR;
            this.m_btnDoNotSaveDlg.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this.m_btnDoNotSaveDlg.Click += new System.EventHandler(this.m_btnDoNotSave_Click);
            // 
            // DlgSaveAndOpenTargets
            // 
            this.CenterPanelVisible = true;
            resources.ApplyResources(this, "$this");
            this.CloseVisible = true;
            this.Controls.Add(this.m_btnDoNotSaveDlg);
            this.Controls.Add(this.m_btnSaveAndOpenTargets);
            this.Controls.Add(this.m_btnSave);
            this.Controls.Add(this.m_lblWarningText);
            this.Name = "DlgSaveAndOpenTargets";
            this.Controls.SetChildIndex(this.m_lblWarningText, 0);
            this.Controls.SetChildIndex(this.m_btnSave, 0);
            this.Controls.SetChildIndex(this.m_btnSaveAndOpenTargets, 0);
            this.Controls.SetChildIndex(this.m_btnDoNotSaveDlg, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DlgSaveAndOpenTargets(string message, string title)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so these fixed positions replace the layout that
            // ApplyResources loaded from the resource file.
            FixJapaneseLayout();
            CenterPanelVisible = true;
            CloseVisible = true;
            InfoVisible = false;
            HelpVisible = false;
            AdjustFormToUsersResolution();
            m_lblWarningText.Text = message;
            TitleText = title;
            // Starting at Cancel means that closing the form by any path other than the three
            // buttons makes GetResult report Cancel.
            m_dlgResultWarning = DialogResultWarning.Cancel;
        }

        /// <summary>
        /// Places the three 186-pixel buttons in one row with 6-pixel gaps: 115+186+6 gives 307,
        /// and 307+186+6 gives 499. The 752-pixel label at x 24 leaves a 24-pixel margin on each
        /// side of the 800-pixel form.
        /// </summary>
        private void FixJapaneseLayout()
        {
            this.Size = new Size(800, 600);
            this.m_btnDoNotSaveDlg.Location = new System.Drawing.Point(499, 544);
            this.m_btnDoNotSaveDlg.Size = new System.Drawing.Size(186, 44);
            this.m_btnSave.Location = new System.Drawing.Point(115, 544);
            this.m_btnSave.Size = new System.Drawing.Size(186, 44);
            this.m_btnSaveAndOpenTargets.Location = new System.Drawing.Point(307, 544);
            this.m_btnSaveAndOpenTargets.Size = new System.Drawing.Size(186, 44);
            this.m_lblWarningText.Location = new Point(24, 112);
            this.m_lblWarningText.Size = new Size(752, 344);
        }

        public DialogResultWarning GetResult()
        {
            return m_dlgResultWarning;
        }

        /// <summary>
        /// Wired to m_btnSave in InitializeComponent, so the plain Save button reports
        /// SaveAndClose.
        /// </summary>
        private void m_btnSaveAndClose_Click(object sender, System.EventArgs e)
        {
            m_dlgResultWarning = DialogResultWarning.SaveAndClose;
            Close();
        }

        private void m_btnSaveAndOpenTargets_Click(object sender, System.EventArgs e)
        {
            m_dlgResultWarning = DialogResultWarning.SaveAndOpenTargets;
            Close();
        }

        private void m_btnDoNotSave_Click(object sender, System.EventArgs e)
        {
            m_dlgResultWarning = DialogResultWarning.DoNotSave;
            Close();
        }
    }
}
