namespace AlraLio.ATSII.UI
{
    partial class DlgNumericKeyPad
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DlgNumericKeyPad));
            this.m_numericKeyPadPanel = new AlraLio.UI.Scalable.Control.NumericKeyPadPanel();
            this.m_btnCancel = new AlraLio.UI.Scalable.Control.BtnCancel();
            this.SuspendLayout();
            // 
            // m_numericKeyPadPanel
            // 
            this.m_numericKeyPadPanel.AccessibleDescription = resources.GetString("m_numericKeyPadPanel.AccessibleDescription");
            this.m_numericKeyPadPanel.AccessibleName = resources.GetString("m_numericKeyPadPanel.AccessibleName");
            this.m_numericKeyPadPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_numericKeyPadPanel.Anchor")));
            this.m_numericKeyPadPanel.AutoScroll = ((bool)(resources.GetObject("m_numericKeyPadPanel.AutoScroll")));
            this.m_numericKeyPadPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_numericKeyPadPanel.AutoScrollMargin")));
            this.m_numericKeyPadPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_numericKeyPadPanel.AutoScrollMinSize")));
            this.m_numericKeyPadPanel.BackColor = System.Drawing.Color.Transparent;
            this.m_numericKeyPadPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_numericKeyPadPanel.BackgroundImage")));
            this.m_numericKeyPadPanel.BackGroundImageSelected = ((System.Drawing.Image)(resources.GetObject("m_numericKeyPadPanel.BackGroundImageSelected")));
            this.m_numericKeyPadPanel.BackGroundImageUnSelected = ((System.Drawing.Image)(resources.GetObject("m_numericKeyPadPanel.BackGroundImageUnSelected")));
            this.m_numericKeyPadPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_numericKeyPadPanel.Dock")));
            this.m_numericKeyPadPanel.Enabled = ((bool)(resources.GetObject("m_numericKeyPadPanel.Enabled")));
            this.m_numericKeyPadPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_numericKeyPadPanel.Font")));
            this.m_numericKeyPadPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_numericKeyPadPanel.ImeMode")));
            this.m_numericKeyPadPanel.IntegerMode = false;
            this.m_numericKeyPadPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_numericKeyPadPanel.Location")));
            this.m_numericKeyPadPanel.Name = "m_numericKeyPadPanel";
            this.m_numericKeyPadPanel.NegativeMode = false;
            this.m_numericKeyPadPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_numericKeyPadPanel.RightToLeft")));
            this.m_numericKeyPadPanel.Selected = false;
            this.m_numericKeyPadPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_numericKeyPadPanel.Size")));
            this.m_numericKeyPadPanel.TabIndex = ((int)(resources.GetObject("m_numericKeyPadPanel.TabIndex")));
            this.m_numericKeyPadPanel.Visible = ((bool)(resources.GetObject("m_numericKeyPadPanel.Visible")));
            this.m_numericKeyPadPanel.EnterButtonClicked += new AlraLio.UI.Scalable.Control.NumericKeyPadPanel.EnterButtonClickedDelegate(this.OnEnterButtonPressed);
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.AccessibleDescription = resources.GetString("m_btnCancel.AccessibleDescription");
            this.m_btnCancel.AccessibleName = resources.GetString("m_btnCancel.AccessibleName");
            this.m_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnCancel.Anchor")));
            this.m_btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.m_btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnCancel.BackgroundImage")));
            this.m_btnCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnCancel.Dock")));
            this.m_btnCancel.Enabled = ((bool)(resources.GetObject("m_btnCancel.Enabled")));
            this.m_btnCancel.Font = ((System.Drawing.Font)(resources.GetObject("m_btnCancel.Font")));
            this.m_btnCancel.Icon = null;
            this.m_btnCancel.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnCancel.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnCancel.ImeMode")));
            this.m_btnCancel.InActive = false;
            this.m_btnCancel.Location = ((System.Drawing.Point)(resources.GetObject("m_btnCancel.Location")));
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnCancel.RightToLeft")));
            this.m_btnCancel.Selected = false;
            this.m_btnCancel.Size = ((System.Drawing.Size)(resources.GetObject("m_btnCancel.Size")));
            this.m_btnCancel.TabIndex = ((int)(resources.GetObject("m_btnCancel.TabIndex")));
            this.m_btnCancel.Text = resources.GetString("m_btnCancel.Text");
            this.m_btnCancel.TextCentered = ((bool)(resources.GetObject("m_btnCancel.TextCentered")));
            this.m_btnCancel.TextXOffset = ((int)(resources.GetObject("m_btnCancel.TextXOffset")));
            this.m_btnCancel.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnCancel.Visible = ((bool)(resources.GetObject("m_btnCancel.Visible")));
            this.m_btnCancel.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_6;
            this.m_btnCancel.AlraLioFontSizeString = resources.GetString("m_btnCancel.AlraLioFontSizeString");
            this.m_btnCancel.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this.m_btnCancel.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this.m_btnCancel.Click += new System.EventHandler(this.OnCancel);
            // 
            // DlgNumericKeyPad
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_numericKeyPadPanel);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "DlgNumericKeyPad";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.ResumeLayout(false);
        }

        #endregion

        private AlraLio.UI.Scalable.Control.BtnCancel m_btnCancel;
        private AlraLio.UI.Scalable.Control.NumericKeyPadPanel m_numericKeyPadPanel;
    }
}
