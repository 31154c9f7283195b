namespace GenericGUI.ListBox
{
  partial class ListBoxTouchScreenUserControl
  {
    #region Fields (5) 

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    protected System.Windows.Forms.Button m_btnBottom;

    protected System.Windows.Forms.Button m_btnBottomMiddle;

    protected System.Windows.Forms.Button m_btnTop;

    protected System.Windows.Forms.Button m_btnTopMiddle;

    protected System.Windows.Forms.ListBox m_listBox;

    #endregion Fields 

    #region Methods (12) 

    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ListBoxTouchScreenUserControl));
      this.m_listBox = new System.Windows.Forms.ListBox();
      this.m_btnTop = new System.Windows.Forms.Button();
      this.m_btnBottom = new System.Windows.Forms.Button();
      this.m_btnBottomMiddle = new System.Windows.Forms.Button();
      this.m_btnTopMiddle = new System.Windows.Forms.Button();
      this.SuspendLayout();
      //
      // m_listBox
      //
      this.m_listBox.AccessibleDescription = resources.GetString("m_listBox.AccessibleDescription");
      this.m_listBox.AccessibleName = resources.GetString("m_listBox.AccessibleName");
      this.m_listBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_listBox.Anchor")));
      this.m_listBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_listBox.BackgroundImage")));
      this.m_listBox.ColumnWidth = ((int)(resources.GetObject("m_listBox.ColumnWidth")));
      this.m_listBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_listBox.Dock")));
      this.m_listBox.Enabled = ((bool)(resources.GetObject("m_listBox.Enabled")));
      this.m_listBox.Font = ((System.Drawing.Font)(resources.GetObject("m_listBox.Font")));
      this.m_listBox.HorizontalExtent = ((int)(resources.GetObject("m_listBox.HorizontalExtent")));
      this.m_listBox.HorizontalScrollbar = ((bool)(resources.GetObject("m_listBox.HorizontalScrollbar")));
      this.m_listBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_listBox.ImeMode")));
      this.m_listBox.IntegralHeight = ((bool)(resources.GetObject("m_listBox.IntegralHeight")));
      this.m_listBox.ItemHeight = ((int)(resources.GetObject("m_listBox.ItemHeight")));
      this.m_listBox.Location = ((System.Drawing.Point)(resources.GetObject("m_listBox.Location")));
      this.m_listBox.Name = "m_listBox";
      this.m_listBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_listBox.RightToLeft")));
      this.m_listBox.ScrollAlwaysVisible = ((bool)(resources.GetObject("m_listBox.ScrollAlwaysVisible")));
      this.m_listBox.Size = ((System.Drawing.Size)(resources.GetObject("m_listBox.Size")));
      this.m_listBox.TabIndex = ((int)(resources.GetObject("m_listBox.TabIndex")));
      this.m_listBox.Visible = ((bool)(resources.GetObject("m_listBox.Visible")));
      this.m_listBox.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChangedEventHandler);
      //
      // m_btnTop
      //
      this.m_btnTop.AccessibleDescription = resources.GetString("m_btnTop.AccessibleDescription");
      this.m_btnTop.AccessibleName = resources.GetString("m_btnTop.AccessibleName");
      this.m_btnTop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnTop.Anchor")));
      this.m_btnTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnTop.BackgroundImage")));
      this.m_btnTop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnTop.Dock")));
      this.m_btnTop.Enabled = ((bool)(resources.GetObject("m_btnTop.Enabled")));
      this.m_btnTop.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_btnTop.FlatStyle")));
      this.m_btnTop.Font = ((System.Drawing.Font)(resources.GetObject("m_btnTop.Font")));
      this.m_btnTop.Image = ((System.Drawing.Image)(resources.GetObject("m_btnTop.Image")));
      this.m_btnTop.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btnTop.ImageAlign")));
      this.m_btnTop.ImageIndex = ((int)(resources.GetObject("m_btnTop.ImageIndex")));
      this.m_btnTop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnTop.ImeMode")));
      this.m_btnTop.Location = ((System.Drawing.Point)(resources.GetObject("m_btnTop.Location")));
      this.m_btnTop.Name = "m_btnTop";
      this.m_btnTop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnTop.RightToLeft")));
      this.m_btnTop.Size = ((System.Drawing.Size)(resources.GetObject("m_btnTop.Size")));
      this.m_btnTop.TabIndex = ((int)(resources.GetObject("m_btnTop.TabIndex")));
      this.m_btnTop.Text = resources.GetString("m_btnTop.Text");
      this.m_btnTop.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btnTop.TextAlign")));
      this.m_btnTop.Visible = ((bool)(resources.GetObject("m_btnTop.Visible")));
      this.m_btnTop.Click += new System.EventHandler(this.m_btnPageUp_Click);
      //
      // m_btnBottom
      //
      this.m_btnBottom.AccessibleDescription = resources.GetString("m_btnBottom.AccessibleDescription");
      this.m_btnBottom.AccessibleName = resources.GetString("m_btnBottom.AccessibleName");
      this.m_btnBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnBottom.Anchor")));
      this.m_btnBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnBottom.BackgroundImage")));
      this.m_btnBottom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnBottom.Dock")));
      this.m_btnBottom.Enabled = ((bool)(resources.GetObject("m_btnBottom.Enabled")));
      this.m_btnBottom.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_btnBottom.FlatStyle")));
      this.m_btnBottom.Font = ((System.Drawing.Font)(resources.GetObject("m_btnBottom.Font")));
      this.m_btnBottom.Image = ((System.Drawing.Image)(resources.GetObject("m_btnBottom.Image")));
      this.m_btnBottom.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btnBottom.ImageAlign")));
      this.m_btnBottom.ImageIndex = ((int)(resources.GetObject("m_btnBottom.ImageIndex")));
      this.m_btnBottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnBottom.ImeMode")));
      this.m_btnBottom.Location = ((System.Drawing.Point)(resources.GetObject("m_btnBottom.Location")));
      this.m_btnBottom.Name = "m_btnBottom";
      this.m_btnBottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnBottom.RightToLeft")));
      this.m_btnBottom.Size = ((System.Drawing.Size)(resources.GetObject("m_btnBottom.Size")));
      this.m_btnBottom.TabIndex = ((int)(resources.GetObject("m_btnBottom.TabIndex")));
      this.m_btnBottom.Text = resources.GetString("m_btnBottom.Text");
      this.m_btnBottom.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btnBottom.TextAlign")));
      this.m_btnBottom.Visible = ((bool)(resources.GetObject("m_btnBottom.Visible")));
      this.m_btnBottom.Click += new System.EventHandler(this.m_btnPageDown_Click);
      //
      // m_btnBottomMiddle
      //
      this.m_btnBottomMiddle.AccessibleDescription = resources.GetString("m_btnBottomMiddle.AccessibleDescription");
      this.m_btnBottomMiddle.AccessibleName = resources.GetString("m_btnBottomMiddle.AccessibleName");
      this.m_btnBottomMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnBottomMiddle.Anchor")));
      this.m_btnBottomMiddle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnBottomMiddle.BackgroundImage")));
      this.m_btnBottomMiddle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnBottomMiddle.Dock")));
      this.m_btnBottomMiddle.Enabled = ((bool)(resources.GetObject("m_btnBottomMiddle.Enabled")));
      this.m_btnBottomMiddle.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_btnBottomMiddle.FlatStyle")));
      this.m_btnBottomMiddle.Font = ((System.Drawing.Font)(resources.GetObject("m_btnBottomMiddle.Font")));
      this.m_btnBottomMiddle.Image = ((System.Drawing.Image)(resources.GetObject("m_btnBottomMiddle.Image")));
      this.m_btnBottomMiddle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btnBottomMiddle.ImageAlign")));
      this.m_btnBottomMiddle.ImageIndex = ((int)(resources.GetObject("m_btnBottomMiddle.ImageIndex")));
      this.m_btnBottomMiddle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnBottomMiddle.ImeMode")));
      this.m_btnBottomMiddle.Location = ((System.Drawing.Point)(resources.GetObject("m_btnBottomMiddle.Location")));
      this.m_btnBottomMiddle.Name = "m_btnBottomMiddle";
      this.m_btnBottomMiddle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnBottomMiddle.RightToLeft")));
      this.m_btnBottomMiddle.Size = ((System.Drawing.Size)(resources.GetObject("m_btnBottomMiddle.Size")));
      this.m_btnBottomMiddle.TabIndex = ((int)(resources.GetObject("m_btnBottomMiddle.TabIndex")));
      this.m_btnBottomMiddle.Text = resources.GetString("m_btnBottomMiddle.Text");
      this.m_btnBottomMiddle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btnBottomMiddle.TextAlign")));
      this.m_btnBottomMiddle.Visible = ((bool)(resources.GetObject("m_btnBottomMiddle.Visible")));
      this.m_btnBottomMiddle.Click += new System.EventHandler(this.m_btnItemDown_Click);
      //
      // m_btnTopMiddle
      //
      this.m_btnTopMiddle.AccessibleDescription = resources.GetString("m_btnTopMiddle.AccessibleDescription");
      this.m_btnTopMiddle.AccessibleName = resources.GetString("m_btnTopMiddle.AccessibleName");
      this.m_btnTopMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnTopMiddle.Anchor")));
      this.m_btnTopMiddle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnTopMiddle.BackgroundImage")));
      this.m_btnTopMiddle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnTopMiddle.Dock")));
      this.m_btnTopMiddle.Enabled = ((bool)(resources.GetObject("m_btnTopMiddle.Enabled")));
      this.m_btnTopMiddle.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_btnTopMiddle.FlatStyle")));
      this.m_btnTopMiddle.Font = ((System.Drawing.Font)(resources.GetObject("m_btnTopMiddle.Font")));
      this.m_btnTopMiddle.Image = ((System.Drawing.Image)(resources.GetObject("m_btnTopMiddle.Image")));
      this.m_btnTopMiddle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btnTopMiddle.ImageAlign")));
      this.m_btnTopMiddle.ImageIndex = ((int)(resources.GetObject("m_btnTopMiddle.ImageIndex")));
      this.m_btnTopMiddle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnTopMiddle.ImeMode")));
      this.m_btnTopMiddle.Location = ((System.Drawing.Point)(resources.GetObject("m_btnTopMiddle.Location")));
      this.m_btnTopMiddle.Name = "m_btnTopMiddle";
      this.m_btnTopMiddle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnTopMiddle.RightToLeft")));
      this.m_btnTopMiddle.Size = ((System.Drawing.Size)(resources.GetObject("m_btnTopMiddle.Size")));
      this.m_btnTopMiddle.TabIndex = ((int)(resources.GetObject("m_btnTopMiddle.TabIndex")));
      this.m_btnTopMiddle.Text = resources.GetString("m_btnTopMiddle.Text");
      this.m_btnTopMiddle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btnTopMiddle.TextAlign")));
      this.m_btnTopMiddle.Visible = ((bool)(resources.GetObject("m_btnTopMiddle.Visible")));
      this.m_btnTopMiddle.Click += new System.EventHandler(this.m_btnItemUp_Click);
      //
      // ListBoxTouchScreenUserControl
      //
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Controls.Add(this.m_btnTopMiddle);
      this.Controls.Add(this.m_btnBottomMiddle);
      this.Controls.Add(this.m_btnBottom);
      this.Controls.Add(this.m_btnTop);
      this.Controls.Add(this.m_listBox);
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.Name = "ListBoxTouchScreenUserControl";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      this.ResumeLayout(false);
    }

    #endregion Methods 
  }
}
