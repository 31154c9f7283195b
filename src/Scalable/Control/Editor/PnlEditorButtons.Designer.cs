using System.Resources;

namespace AlraLio.UI.Scalable.Control.Editor {
    partial class PnlEditorButtons {
        private BtnEditorCreate m_btnEditorCreate;
        private BtnEditorDelete m_btnEditorDelete;
        private BtnEditorDuplicate m_btnEditorDuplicate;
        private BtnEditorEdit m_btnEditorEdit;
        private BtnEditorExport m_btnEditorExport;
        private BtnEditorImport m_btnEditorImport;
        private BtnEditorRename m_btnEditorRename;
        private BtnEditorReport m_btnEditorReport;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            ResourceManager resources = new System.Resources.ResourceManager(typeof(PnlEditorButtons));
            this.m_btnEditorCreate = new BtnEditorCreate();
            this.m_btnEditorDelete = new BtnEditorDelete();
            this.m_btnEditorEdit = new BtnEditorEdit();
            this.m_btnEditorDuplicate = new BtnEditorDuplicate();
            this.m_btnEditorRename = new BtnEditorRename();
            this.m_btnEditorImport = new BtnEditorImport();
            this.m_btnEditorExport = new BtnEditorExport();
            this.m_btnEditorReport = new BtnEditorReport();
            this.SuspendLayout();
            // 
            // m_btnEditorCreate
            // 
            this.m_btnEditorCreate.AccessibleDescription = resources.GetString("m_btnEditorCreate.AccessibleDescription");
            this.m_btnEditorCreate.AccessibleName = resources.GetString("m_btnEditorCreate.AccessibleName");
            this.m_btnEditorCreate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnEditorCreate.Anchor")));
            this.m_btnEditorCreate.BackColor = System.Drawing.Color.Transparent;
            this.m_btnEditorCreate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnEditorCreate.BackgroundImage")));
            this.m_btnEditorCreate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnEditorCreate.Dock")));
            this.m_btnEditorCreate.Enabled = ((bool)(resources.GetObject("m_btnEditorCreate.Enabled")));
            this.m_btnEditorCreate.Font = ((System.Drawing.Font)(resources.GetObject("m_btnEditorCreate.Font")));
            this.m_btnEditorCreate.Icon = null;
            this.m_btnEditorCreate.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnEditorCreate.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnEditorCreate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnEditorCreate.ImeMode")));
            this.m_btnEditorCreate.InActive = false;
            this.m_btnEditorCreate.Location = ((System.Drawing.Point)(resources.GetObject("m_btnEditorCreate.Location")));
            this.m_btnEditorCreate.Name = "m_btnEditorCreate";
            this.m_btnEditorCreate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnEditorCreate.RightToLeft")));
            this.m_btnEditorCreate.Selected = false;
            this.m_btnEditorCreate.Size = ((System.Drawing.Size)(resources.GetObject("m_btnEditorCreate.Size")));
            this.m_btnEditorCreate.TabIndex = ((int)(resources.GetObject("m_btnEditorCreate.TabIndex")));
            this.m_btnEditorCreate.Text = resources.GetString("m_btnEditorCreate.Text");
            this.m_btnEditorCreate.TextCentered = ((bool)(resources.GetObject("m_btnEditorCreate.TextCentered")));
            this.m_btnEditorCreate.TextXOffset = ((int)(resources.GetObject("m_btnEditorCreate.TextXOffset")));
            this.m_btnEditorCreate.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.m_btnEditorCreate.Visible = ((bool)(resources.GetObject("m_btnEditorCreate.Visible")));
            this.m_btnEditorCreate.AlraLioFontSize = EFontSize.SIZE_12;
            this.m_btnEditorCreate.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnEditorCreate.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnEditorCreate.Click += new System.EventHandler(this.m_btnEditorCreate_Click);
            // 
            // m_btnEditorDelete
            // 
            this.m_btnEditorDelete.AccessibleDescription = resources.GetString("m_btnEditorDelete.AccessibleDescription");
            this.m_btnEditorDelete.AccessibleName = resources.GetString("m_btnEditorDelete.AccessibleName");
            this.m_btnEditorDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnEditorDelete.Anchor")));
            this.m_btnEditorDelete.BackColor = System.Drawing.Color.Transparent;
            this.m_btnEditorDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnEditorDelete.BackgroundImage")));
            this.m_btnEditorDelete.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnEditorDelete.Dock")));
            this.m_btnEditorDelete.Enabled = ((bool)(resources.GetObject("m_btnEditorDelete.Enabled")));
            this.m_btnEditorDelete.Font = ((System.Drawing.Font)(resources.GetObject("m_btnEditorDelete.Font")));
            this.m_btnEditorDelete.Icon = null;
            this.m_btnEditorDelete.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnEditorDelete.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnEditorDelete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnEditorDelete.ImeMode")));
            this.m_btnEditorDelete.InActive = false;
            this.m_btnEditorDelete.Location = ((System.Drawing.Point)(resources.GetObject("m_btnEditorDelete.Location")));
            this.m_btnEditorDelete.Name = "m_btnEditorDelete";
            this.m_btnEditorDelete.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnEditorDelete.RightToLeft")));
            this.m_btnEditorDelete.Selected = false;
            this.m_btnEditorDelete.Size = ((System.Drawing.Size)(resources.GetObject("m_btnEditorDelete.Size")));
            this.m_btnEditorDelete.TabIndex = ((int)(resources.GetObject("m_btnEditorDelete.TabIndex")));
            this.m_btnEditorDelete.Text = resources.GetString("m_btnEditorDelete.Text");
            this.m_btnEditorDelete.TextCentered = ((bool)(resources.GetObject("m_btnEditorDelete.TextCentered")));
            this.m_btnEditorDelete.TextXOffset = ((int)(resources.GetObject("m_btnEditorDelete.TextXOffset")));
            this.m_btnEditorDelete.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.m_btnEditorDelete.Visible = ((bool)(resources.GetObject("m_btnEditorDelete.Visible")));
            this.m_btnEditorDelete.AlraLioFontSize = EFontSize.SIZE_12;
            this.m_btnEditorDelete.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnEditorDelete.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnEditorDelete.Click += new System.EventHandler(this.m_btnEditorDelete_Click);
            // 
            // m_btnEditorEdit
            // 
            this.m_btnEditorEdit.AccessibleDescription = resources.GetString("m_btnEditorEdit.AccessibleDescription");
            this.m_btnEditorEdit.AccessibleName = resources.GetString("m_btnEditorEdit.AccessibleName");
            this.m_btnEditorEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnEditorEdit.Anchor")));
            this.m_btnEditorEdit.BackColor = System.Drawing.Color.Transparent;
            this.m_btnEditorEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnEditorEdit.BackgroundImage")));
            this.m_btnEditorEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnEditorEdit.Dock")));
            this.m_btnEditorEdit.Enabled = ((bool)(resources.GetObject("m_btnEditorEdit.Enabled")));
            this.m_btnEditorEdit.Font = ((System.Drawing.Font)(resources.GetObject("m_btnEditorEdit.Font")));
            this.m_btnEditorEdit.Icon = null;
            this.m_btnEditorEdit.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnEditorEdit.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnEditorEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnEditorEdit.ImeMode")));
            this.m_btnEditorEdit.InActive = false;
            this.m_btnEditorEdit.Location = ((System.Drawing.Point)(resources.GetObject("m_btnEditorEdit.Location")));
            this.m_btnEditorEdit.Name = "m_btnEditorEdit";
            this.m_btnEditorEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnEditorEdit.RightToLeft")));
            this.m_btnEditorEdit.Selected = false;
            this.m_btnEditorEdit.Size = ((System.Drawing.Size)(resources.GetObject("m_btnEditorEdit.Size")));
            this.m_btnEditorEdit.TabIndex = ((int)(resources.GetObject("m_btnEditorEdit.TabIndex")));
            this.m_btnEditorEdit.Text = resources.GetString("m_btnEditorEdit.Text");
            this.m_btnEditorEdit.TextCentered = ((bool)(resources.GetObject("m_btnEditorEdit.TextCentered")));
            this.m_btnEditorEdit.TextXOffset = ((int)(resources.GetObject("m_btnEditorEdit.TextXOffset")));
            this.m_btnEditorEdit.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.m_btnEditorEdit.Visible = ((bool)(resources.GetObject("m_btnEditorEdit.Visible")));
            this.m_btnEditorEdit.AlraLioFontSize = EFontSize.SIZE_12;
            this.m_btnEditorEdit.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnEditorEdit.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnEditorEdit.Click += new System.EventHandler(this.m_btnEditorEdit_Click);
            // 
            // m_btnEditorDuplicate
            // 
            this.m_btnEditorDuplicate.AccessibleDescription = resources.GetString("m_btnEditorDuplicate.AccessibleDescription");
            this.m_btnEditorDuplicate.AccessibleName = resources.GetString("m_btnEditorDuplicate.AccessibleName");
            this.m_btnEditorDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnEditorDuplicate.Anchor")));
            this.m_btnEditorDuplicate.BackColor = System.Drawing.Color.Transparent;
            this.m_btnEditorDuplicate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnEditorDuplicate.BackgroundImage")));
            this.m_btnEditorDuplicate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnEditorDuplicate.Dock")));
            this.m_btnEditorDuplicate.Enabled = ((bool)(resources.GetObject("m_btnEditorDuplicate.Enabled")));
            this.m_btnEditorDuplicate.Font = ((System.Drawing.Font)(resources.GetObject("m_btnEditorDuplicate.Font")));
            this.m_btnEditorDuplicate.Icon = null;
            this.m_btnEditorDuplicate.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnEditorDuplicate.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnEditorDuplicate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnEditorDuplicate.ImeMode")));
            this.m_btnEditorDuplicate.InActive = false;
            this.m_btnEditorDuplicate.Location = ((System.Drawing.Point)(resources.GetObject("m_btnEditorDuplicate.Location")));
            this.m_btnEditorDuplicate.Name = "m_btnEditorDuplicate";
            this.m_btnEditorDuplicate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnEditorDuplicate.RightToLeft")));
            this.m_btnEditorDuplicate.Selected = false;
            this.m_btnEditorDuplicate.Size = ((System.Drawing.Size)(resources.GetObject("m_btnEditorDuplicate.Size")));
            this.m_btnEditorDuplicate.TabIndex = ((int)(resources.GetObject("m_btnEditorDuplicate.TabIndex")));
            this.m_btnEditorDuplicate.Text = resources.GetString("m_btnEditorDuplicate.Text");
            this.m_btnEditorDuplicate.TextCentered = ((bool)(resources.GetObject("m_btnEditorDuplicate.TextCentered")));
            this.m_btnEditorDuplicate.TextXOffset = ((int)(resources.GetObject("m_btnEditorDuplicate.TextXOffset")));
            this.m_btnEditorDuplicate.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.m_btnEditorDuplicate.Visible = ((bool)(resources.GetObject("m_btnEditorDuplicate.Visible")));
            this.m_btnEditorDuplicate.AlraLioFontSize = EFontSize.SIZE_12;
            this.m_btnEditorDuplicate.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnEditorDuplicate.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnEditorDuplicate.Click += new System.EventHandler(this.m_btnEditorDuplicate_Click);
            // 
            // m_btnEditorRename
            // 
            this.m_btnEditorRename.AccessibleDescription = resources.GetString("m_btnEditorRename.AccessibleDescription");
            this.m_btnEditorRename.AccessibleName = resources.GetString("m_btnEditorRename.AccessibleName");
            this.m_btnEditorRename.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnEditorRename.Anchor")));
            this.m_btnEditorRename.BackColor = System.Drawing.Color.Transparent;
            this.m_btnEditorRename.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnEditorRename.BackgroundImage")));
            this.m_btnEditorRename.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnEditorRename.Dock")));
            this.m_btnEditorRename.Enabled = ((bool)(resources.GetObject("m_btnEditorRename.Enabled")));
            this.m_btnEditorRename.Font = ((System.Drawing.Font)(resources.GetObject("m_btnEditorRename.Font")));
            this.m_btnEditorRename.Icon = null;
            this.m_btnEditorRename.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnEditorRename.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnEditorRename.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnEditorRename.ImeMode")));
            this.m_btnEditorRename.InActive = false;
            this.m_btnEditorRename.Location = ((System.Drawing.Point)(resources.GetObject("m_btnEditorRename.Location")));
            this.m_btnEditorRename.Name = "m_btnEditorRename";
            this.m_btnEditorRename.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnEditorRename.RightToLeft")));
            this.m_btnEditorRename.Selected = false;
            this.m_btnEditorRename.Size = ((System.Drawing.Size)(resources.GetObject("m_btnEditorRename.Size")));
            this.m_btnEditorRename.TabIndex = ((int)(resources.GetObject("m_btnEditorRename.TabIndex")));
            this.m_btnEditorRename.Text = resources.GetString("m_btnEditorRename.Text");
            this.m_btnEditorRename.TextCentered = ((bool)(resources.GetObject("m_btnEditorRename.TextCentered")));
            this.m_btnEditorRename.TextXOffset = ((int)(resources.GetObject("m_btnEditorRename.TextXOffset")));
            this.m_btnEditorRename.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.m_btnEditorRename.Visible = ((bool)(resources.GetObject("m_btnEditorRename.Visible")));
            this.m_btnEditorRename.AlraLioFontSize = EFontSize.SIZE_12;
            this.m_btnEditorRename.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnEditorRename.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnEditorRename.Click += new System.EventHandler(this.m_btnEditorRename_Click);
            // 
            // m_btnEditorImport
            // 
            this.m_btnEditorImport.AccessibleDescription = resources.GetString("m_btnEditorImport.AccessibleDescription");
            this.m_btnEditorImport.AccessibleName = resources.GetString("m_btnEditorImport.AccessibleName");
            this.m_btnEditorImport.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnEditorImport.Anchor")));
            this.m_btnEditorImport.BackColor = System.Drawing.Color.Transparent;
            this.m_btnEditorImport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnEditorImport.BackgroundImage")));
            this.m_btnEditorImport.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnEditorImport.Dock")));
            this.m_btnEditorImport.Enabled = ((bool)(resources.GetObject("m_btnEditorImport.Enabled")));
            this.m_btnEditorImport.Font = ((System.Drawing.Font)(resources.GetObject("m_btnEditorImport.Font")));
            this.m_btnEditorImport.Icon = null;
            this.m_btnEditorImport.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnEditorImport.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnEditorImport.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnEditorImport.ImeMode")));
            this.m_btnEditorImport.InActive = false;
            this.m_btnEditorImport.Location = ((System.Drawing.Point)(resources.GetObject("m_btnEditorImport.Location")));
            this.m_btnEditorImport.Name = "m_btnEditorImport";
            this.m_btnEditorImport.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnEditorImport.RightToLeft")));
            this.m_btnEditorImport.Selected = false;
            this.m_btnEditorImport.Size = ((System.Drawing.Size)(resources.GetObject("m_btnEditorImport.Size")));
            this.m_btnEditorImport.TabIndex = ((int)(resources.GetObject("m_btnEditorImport.TabIndex")));
            this.m_btnEditorImport.Text = resources.GetString("m_btnEditorImport.Text");
            this.m_btnEditorImport.TextCentered = ((bool)(resources.GetObject("m_btnEditorImport.TextCentered")));
            this.m_btnEditorImport.TextXOffset = ((int)(resources.GetObject("m_btnEditorImport.TextXOffset")));
            this.m_btnEditorImport.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.m_btnEditorImport.Visible = ((bool)(resources.GetObject("m_btnEditorImport.Visible")));
            this.m_btnEditorImport.AlraLioFontSize = EFontSize.SIZE_12;
            this.m_btnEditorImport.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnEditorImport.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnEditorImport.Click += new System.EventHandler(this.m_btnEditorImport_Click);
            // 
            // m_btnEditorExport
            // 
            this.m_btnEditorExport.AccessibleDescription = resources.GetString("m_btnEditorExport.AccessibleDescription");
            this.m_btnEditorExport.AccessibleName = resources.GetString("m_btnEditorExport.AccessibleName");
            this.m_btnEditorExport.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnEditorExport.Anchor")));
            this.m_btnEditorExport.BackColor = System.Drawing.Color.Transparent;
            this.m_btnEditorExport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnEditorExport.BackgroundImage")));
            this.m_btnEditorExport.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnEditorExport.Dock")));
            this.m_btnEditorExport.Enabled = ((bool)(resources.GetObject("m_btnEditorExport.Enabled")));
            this.m_btnEditorExport.Font = ((System.Drawing.Font)(resources.GetObject("m_btnEditorExport.Font")));
            this.m_btnEditorExport.Icon = null;
            this.m_btnEditorExport.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnEditorExport.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnEditorExport.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnEditorExport.ImeMode")));
            this.m_btnEditorExport.InActive = false;
            this.m_btnEditorExport.Location = ((System.Drawing.Point)(resources.GetObject("m_btnEditorExport.Location")));
            this.m_btnEditorExport.Name = "m_btnEditorExport";
            this.m_btnEditorExport.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnEditorExport.RightToLeft")));
            this.m_btnEditorExport.Selected = false;
            this.m_btnEditorExport.Size = ((System.Drawing.Size)(resources.GetObject("m_btnEditorExport.Size")));
            this.m_btnEditorExport.TabIndex = ((int)(resources.GetObject("m_btnEditorExport.TabIndex")));
            this.m_btnEditorExport.Text = resources.GetString("m_btnEditorExport.Text");
            this.m_btnEditorExport.TextCentered = ((bool)(resources.GetObject("m_btnEditorExport.TextCentered")));
            this.m_btnEditorExport.TextXOffset = ((int)(resources.GetObject("m_btnEditorExport.TextXOffset")));
            this.m_btnEditorExport.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.m_btnEditorExport.Visible = ((bool)(resources.GetObject("m_btnEditorExport.Visible")));
            this.m_btnEditorExport.AlraLioFontSize = EFontSize.SIZE_12;
            this.m_btnEditorExport.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnEditorExport.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnEditorExport.Click += new System.EventHandler(this.m_btnEditorExport_Click);
            // 
            // m_btnEditorReport
            // 
            this.m_btnEditorReport.AccessibleDescription = resources.GetString("m_btnEditorReport.AccessibleDescription");
            this.m_btnEditorReport.AccessibleName = resources.GetString("m_btnEditorReport.AccessibleName");
            this.m_btnEditorReport.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnEditorReport.Anchor")));
            this.m_btnEditorReport.BackColor = System.Drawing.Color.Transparent;
            this.m_btnEditorReport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnEditorReport.BackgroundImage")));
            this.m_btnEditorReport.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnEditorReport.Dock")));
            this.m_btnEditorReport.Enabled = ((bool)(resources.GetObject("m_btnEditorReport.Enabled")));
            this.m_btnEditorReport.Font = ((System.Drawing.Font)(resources.GetObject("m_btnEditorReport.Font")));
            this.m_btnEditorReport.Icon = null;
            this.m_btnEditorReport.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnEditorReport.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnEditorReport.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnEditorReport.ImeMode")));
            this.m_btnEditorReport.InActive = false;
            this.m_btnEditorReport.Location = ((System.Drawing.Point)(resources.GetObject("m_btnEditorReport.Location")));
            this.m_btnEditorReport.Name = "m_btnEditorReport";
            this.m_btnEditorReport.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnEditorReport.RightToLeft")));
            this.m_btnEditorReport.Selected = false;
            this.m_btnEditorReport.Size = ((System.Drawing.Size)(resources.GetObject("m_btnEditorReport.Size")));
            this.m_btnEditorReport.TabIndex = ((int)(resources.GetObject("m_btnEditorReport.TabIndex")));
            this.m_btnEditorReport.Text = resources.GetString("m_btnEditorReport.Text");
            this.m_btnEditorReport.TextCentered = ((bool)(resources.GetObject("m_btnEditorReport.TextCentered")));
            this.m_btnEditorReport.TextXOffset = ((int)(resources.GetObject("m_btnEditorReport.TextXOffset")));
            this.m_btnEditorReport.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.m_btnEditorReport.Visible = ((bool)(resources.GetObject("m_btnEditorReport.Visible")));
            this.m_btnEditorReport.AlraLioFontSize = EFontSize.SIZE_12;
            this.m_btnEditorReport.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnEditorReport.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnEditorReport.Click += new System.EventHandler(this.m_btnEditorReport_Click);
            // 
            // PnlEditorButtons
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.m_btnEditorReport);
            this.Controls.Add(this.m_btnEditorExport);
            this.Controls.Add(this.m_btnEditorImport);
            this.Controls.Add(this.m_btnEditorRename);
            this.Controls.Add(this.m_btnEditorDuplicate);
            this.Controls.Add(this.m_btnEditorEdit);
            this.Controls.Add(this.m_btnEditorDelete);
            this.Controls.Add(this.m_btnEditorCreate);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "PnlEditorButtons";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

        }

    }
}
