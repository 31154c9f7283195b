namespace AlraLio.UI.Scalable.Control.Editor
{
    using System.Drawing;
    using System.Resources;

    public class PnlEditorsCurrentSelection : ScalablePanel
    {
        #region Control Fields

        private ScalableLabel m_label;

        #endregion


        private void InitializeComponent()
        {
            ResourceManager resources = new System.Resources.ResourceManager(typeof(PnlEditorsCurrentSelection));
            this.m_label = new ScalableLabel();
            this.SuspendLayout();
            // 
            // m_label
            // 
            this.m_label.AccessibleDescription = resources.GetString("m_label.AccessibleDescription");
            this.m_label.AccessibleName = resources.GetString("m_label.AccessibleName");
            this.m_label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_label.Anchor")));
            this.m_label.AutoSize = ((bool)(resources.GetObject("m_label.AutoSize")));
            this.m_label.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.m_label.BorderColor = System.Drawing.Color.Red;
            this.m_label.CausesValidation = false;
            this.m_label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_label.Dock")));
            this.m_label.Enabled = ((bool)(resources.GetObject("m_label.Enabled")));
            this.m_label.Font = ((System.Drawing.Font)(resources.GetObject("m_label.Font")));
            this.m_label.ForeColor = System.Drawing.Color.Black;
            this.m_label.Image = ((System.Drawing.Image)(resources.GetObject("m_label.Image")));
            this.m_label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_label.ImageAlign")));
            this.m_label.ImageIndex = ((int)(resources.GetObject("m_label.ImageIndex")));
            this.m_label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_label.ImeMode")));
            this.m_label.Location = ((System.Drawing.Point)(resources.GetObject("m_label.Location")));
            this.m_label.Name = "m_label";
            this.m_label.PaintBorder = false;
            this.m_label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_label.RightToLeft")));
            this.m_label.Size = ((System.Drawing.Size)(resources.GetObject("m_label.Size")));
            this.m_label.TabIndex = ((int)(resources.GetObject("m_label.TabIndex")));
            this.m_label.Text = resources.GetString("m_label.Text");
            this.m_label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_label.TextAlign")));
            this.m_label.Visible = ((bool)(resources.GetObject("m_label.Visible")));
            this.m_label.AlraLioFontSize = EFontSize.SIZE_12;
            this.m_label.AlraLioFontType = EFontType.SYSTEM;
            // 
            // PnlEditorsCurrentSelection
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.m_label);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "PnlEditorsCurrentSelection";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);
        }


        public PnlEditorsCurrentSelection()
        {
            this.InitializeComponent();
        }

        public void SetItemSelectionNumber(int iCurrentNumber, int iTotalNumber)
        {
            string strNumberAndTotal = "";

            if (iCurrentNumber > 0 && iTotalNumber > 0)
            {
                strNumberAndTotal = string.Format(ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("Item {0} of {1} selected"), iCurrentNumber, iTotalNumber);
            }

            this.m_label.Text = strNumberAndTotal;
        }
    }
}
