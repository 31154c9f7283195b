namespace AlraLio.UI.BravoTia.ListBox
{
    partial class ScalableListBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScalableListBox));
            this._scalableListControl = new AlraLio.UI.BravoTia.ListBox.ScalableListControl();
            this._btnPageDown = new AlraLio.UI.BravoTia.ListBox.BtnPageDown();
            this._btnPageUp = new AlraLio.UI.BravoTia.ListBox.BtnPageUp();
            this._btnSearch = new AlraLio.UI.BravoTia.ListBox.BtnSearch();
            this._lblTitle = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.SuspendLayout();
            // 
            // _scalableListControl
            // 
            resources.ApplyResources(this._scalableListControl, "_scalableListControl");
            this._scalableListControl.BackColor = System.Drawing.Color.White;
            this._scalableListControl.BackGroundImageSelected = null;
            this._scalableListControl.BackGroundImageUnSelected = null;
            this._scalableListControl.Name = "_scalableListControl";
            this._scalableListControl.Selected = false;
            this._scalableListControl.ListBoxItemClicked += new System.Action<AlraLio.UI.BravoTia.ListBox.ListBoxItem>(this.OnListBoxItemClicked);
            // 
            // _btnPageDown
            // 
            resources.ApplyResources(this._btnPageDown, "_btnPageDown");
            this._btnPageDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this._btnPageDown.Icon = null;
            this._btnPageDown.IconLocation = new System.Drawing.Point(0, 0);
            this._btnPageDown.IconSize = new System.Drawing.Size(0, 0);
            this._btnPageDown.InActive = false;
            this._btnPageDown.Name = "_btnPageDown";
            this._btnPageDown.Selected = false;
            this._btnPageDown.TextVerticalCentered = true;
            this._btnPageDown.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._btnPageDown.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_7;
            this._btnPageDown.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this._btnPageDown.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this._btnPageDown.Click += OnPageDownClicked;
            // 
            // _btnPageUp
            // 
            resources.ApplyResources(this._btnPageUp, "_btnPageUp");
            this._btnPageUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this._btnPageUp.Icon = null;
            this._btnPageUp.IconLocation = new System.Drawing.Point(0, 0);
            this._btnPageUp.IconSize = new System.Drawing.Size(0, 0);
            this._btnPageUp.InActive = false;
            this._btnPageUp.Name = "_btnPageUp";
            this._btnPageUp.Selected = false;
            this._btnPageUp.TextVerticalCentered = true;
            this._btnPageUp.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._btnPageUp.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_7;
            this._btnPageUp.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this._btnPageUp.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this._btnPageUp.Click += OnPageUpClicked;
            // 
            // _btnSearch
            // 
            resources.ApplyResources(this._btnSearch, "_btnSearch");
            this._btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this._btnSearch.Icon = null;
            this._btnSearch.IconLocation = new System.Drawing.Point(0, 0);
            this._btnSearch.IconSize = new System.Drawing.Size(0, 0);
            this._btnSearch.InActive = false;
            this._btnSearch.Name = "_btnSearch";
            this._btnSearch.Selected = false;
            this._btnSearch.TextVerticalCentered = true;
            this._btnSearch.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._btnSearch.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_7;
            this._btnSearch.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this._btnSearch.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this._btnSearch.Click += OnSearchClicked;
            // 
            // _lblTitle
            // 
            resources.ApplyResources(this._lblTitle, "_lblTitle");
            this._lblTitle.BackColor = System.Drawing.Color.Transparent;
            this._lblTitle.BorderColor = System.Drawing.Color.Red;
            this._lblTitle.CausesValidation = false;
            this._lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblTitle.Name = "_lblTitle";
            this._lblTitle.PaintBorder = false;
            this._lblTitle.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_14;
            this._lblTitle.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            // 
            // ScalableListBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.Controls.Add(this._scalableListControl);
            this.Controls.Add(this._btnPageDown);
            this.Controls.Add(this._btnPageUp);
            this.Controls.Add(this._btnSearch);
            this.Controls.Add(this._lblTitle);
            this.Name = "ScalableListBox";
            resources.ApplyResources(this, "$this");
            this.SizeChanged += new System.EventHandler(this.OnSizeChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private AlraLio.UI.Scalable.Control.ScalableLabel _lblTitle;
        private BtnSearch _btnSearch;
        private BtnPageUp _btnPageUp;
        private BtnPageDown _btnPageDown;
        private ScalableListControl _scalableListControl;
    }
}
