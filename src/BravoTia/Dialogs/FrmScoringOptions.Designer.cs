namespace AlraLio.UI.BravoTia.Dialogs
{
    using AlraLio.UI.BravoTia.Buttons;
    partial class FrmScoringOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScoringOptions));
            this._btnYes = new AlraLio.UI.BravoTia.Buttons.BtnAction();
            this._btnCancel = new AlraLio.UI.BravoTia.Buttons.BtnAction();
            this.roundedCornerGroupBox1 = new RoundedCornerGroupBox();
            this._lblPaperWhiteness = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblPaperDE = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._chkbxPaperDE = new Checkbox();
            this._chkbxPaperWhiteness = new Checkbox();
            this.PaperTitle = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.roundedCornerGroupBox2 = new RoundedCornerGroupBox();
            this._chkbxSolidColorDE = new Checkbox();
            this._lblSolidColorDE = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.SolidColorTitle = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblSolidColorDensity = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._chkbxSolidColorDensity = new Checkbox();
            this.roundedCornerGroupBox3 = new RoundedCornerGroupBox();
            this.OverprintTitle = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._chkbxOverprintDensity = new Checkbox();
            this._lblOverprintDensity = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.roundedCornerGroupBox4 = new RoundedCornerGroupBox();
            this._lblGBCMYdL = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._chkbxGBCMYdCh = new Checkbox();
            this._lblGBCMYdCh = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.GrayBalanceCMYTitle = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblGBCMYDE = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._chkbxGBCMYdL = new Checkbox();
            this._chkbxGBCMYDE = new Checkbox();
            this.roundedCornerGroupBox5 = new RoundedCornerGroupBox();
            this.Tint75Title = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.Tint25Title = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.Tint50Title = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblSCTV = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblTVI = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._chkbxTint50 = new Checkbox();
            this._chkbxTint75 = new Checkbox();
            this._chkbxTint25 = new Checkbox();
            this._chkbxSCTV = new Checkbox();
            this.TintsTitle = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._chkbxTVI = new Checkbox();
            this.scalableLabel20 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.roundedCornerGroupBox6 = new RoundedCornerGroupBox();
            this._chkbxGBKdL = new Checkbox();
            this._lblGBKdL = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.GrayBalanceKTitle = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblGBKDE = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._chkbxGBKDE = new Checkbox();
            this.roundedCornerGroupBox7 = new RoundedCornerGroupBox();
            this._lblMidtone = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._chkbxGBShadow = new Checkbox();
            this._lblShadow = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.GrayBalancePercentTitle = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblHighlight = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._chkbxGBMidtone = new Checkbox();
            this._chkbxGBHighlight = new Checkbox();
            this._chkbxGBSolid = new Checkbox();
            this._lblSolid = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.roundedCornerGroupBox8 = new RoundedCornerGroupBox();
            this._lblISOScoring = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._chkbxISOScoring = new Checkbox();
            this.PresetsTitle = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblG7Scoring = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._chkbxG7Scoring = new Checkbox();
            this._lblCustomScoring = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._chkbxCustomScoring = new Checkbox();
            this.roundedCornerGroupBox1.SuspendLayout();
            this.roundedCornerGroupBox2.SuspendLayout();
            this.roundedCornerGroupBox3.SuspendLayout();
            this.roundedCornerGroupBox4.SuspendLayout();
            this.roundedCornerGroupBox5.SuspendLayout();
            this.roundedCornerGroupBox6.SuspendLayout();
            this.roundedCornerGroupBox7.SuspendLayout();
            this.roundedCornerGroupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btnYes
            // 
            resources.ApplyResources(this._btnYes, "_btnYes");
            this._btnYes.BackColor = System.Drawing.Color.White;
            this._btnYes.ForeColor = System.Drawing.Color.White;
            this._btnYes.Icon = null;
            this._btnYes.IconLocation = new System.Drawing.Point(0, 0);
            this._btnYes.IconSize = new System.Drawing.Size(0, 0);
            this._btnYes.InActive = false;
            this._btnYes.Name = "_btnYes";
            this._btnYes.Selected = false;
            this._btnYes.TextVerticalCentered = true;
            this._btnYes.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnYes.AlraLioFontSize = EFontSize.SIZE_11;
            this._btnYes.AlraLioFontStyle = EFontStyle.REGULAR;
            this._btnYes.AlraLioFontType = EFontType.SYSTEM;
            this._btnYes.Click += new System.EventHandler(this.OnYesClicked);
            // 
            // _btnCancel
            // 
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.BackColor = System.Drawing.Color.White;
            this._btnCancel.ForeColor = System.Drawing.Color.White;
            this._btnCancel.Icon = null;
            this._btnCancel.IconLocation = new System.Drawing.Point(0, 0);
            this._btnCancel.IconSize = new System.Drawing.Size(0, 0);
            this._btnCancel.InActive = false;
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Selected = false;
            this._btnCancel.TextVerticalCentered = true;
            this._btnCancel.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnCancel.AlraLioFontSize = EFontSize.SIZE_11;
            this._btnCancel.AlraLioFontStyle = EFontStyle.REGULAR;
            this._btnCancel.AlraLioFontType = EFontType.SYSTEM;
            this._btnCancel.Click += new System.EventHandler(this.OnCancelClicked);
            // 
            // roundedCornerGroupBox1
            // 
            this.roundedCornerGroupBox1.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            resources.ApplyResources(this.roundedCornerGroupBox1, "roundedCornerGroupBox1");
            this.roundedCornerGroupBox1.Controls.Add(this._lblPaperWhiteness);
            this.roundedCornerGroupBox1.Controls.Add(this._lblPaperDE);
            this.roundedCornerGroupBox1.Controls.Add(this._chkbxPaperDE);
            this.roundedCornerGroupBox1.Controls.Add(this._chkbxPaperWhiteness);
            this.roundedCornerGroupBox1.Controls.Add(this.PaperTitle);
            this.roundedCornerGroupBox1.Name = "roundedCornerGroupBox1";
            this.roundedCornerGroupBox1.RoundCorners = 10;
            // 
            // _lblPaperWhiteness
            // 
            resources.ApplyResources(this._lblPaperWhiteness, "_lblPaperWhiteness");
            this._lblPaperWhiteness.BackColor = System.Drawing.Color.Transparent;
            this._lblPaperWhiteness.BorderColor = System.Drawing.Color.Red;
            this._lblPaperWhiteness.CausesValidation = false;
            this._lblPaperWhiteness.Name = "_lblPaperWhiteness";
            this._lblPaperWhiteness.PaintBorder = false;
            this._lblPaperWhiteness.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblPaperWhiteness.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _lblPaperDE
            // 
            resources.ApplyResources(this._lblPaperDE, "_lblPaperDE");
            this._lblPaperDE.BackColor = System.Drawing.Color.Transparent;
            this._lblPaperDE.BorderColor = System.Drawing.Color.Red;
            this._lblPaperDE.CausesValidation = false;
            this._lblPaperDE.Name = "_lblPaperDE";
            this._lblPaperDE.PaintBorder = false;
            this._lblPaperDE.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblPaperDE.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _chkbxPaperDE
            // 
            this._chkbxPaperDE.BackColor = System.Drawing.Color.Transparent;
            this._chkbxPaperDE.BackGroundImageSelected = null;
            this._chkbxPaperDE.BackGroundImageUnSelected = null;
            this._chkbxPaperDE.IsChecked = false;
            this._chkbxPaperDE.IsEnabled = true;
            resources.ApplyResources(this._chkbxPaperDE, "_chkbxPaperDE");
            this._chkbxPaperDE.Name = "_chkbxPaperDE";
            this._chkbxPaperDE.Selected = false;
            // 
            // _chkbxPaperWhiteness
            // 
            this._chkbxPaperWhiteness.BackColor = System.Drawing.Color.Transparent;
            this._chkbxPaperWhiteness.BackGroundImageSelected = null;
            this._chkbxPaperWhiteness.BackGroundImageUnSelected = null;
            this._chkbxPaperWhiteness.IsChecked = false;
            this._chkbxPaperWhiteness.IsEnabled = true;
            resources.ApplyResources(this._chkbxPaperWhiteness, "_chkbxPaperWhiteness");
            this._chkbxPaperWhiteness.Name = "_chkbxPaperWhiteness";
            this._chkbxPaperWhiteness.Selected = false;
            // 
            // PaperTitle
            // 
            resources.ApplyResources(this.PaperTitle, "PaperTitle");
            this.PaperTitle.BackColor = System.Drawing.Color.Transparent;
            this.PaperTitle.BorderColor = System.Drawing.Color.Red;
            this.PaperTitle.CausesValidation = false;
            this.PaperTitle.Name = "PaperTitle";
            this.PaperTitle.PaintBorder = false;
            this.PaperTitle.AlraLioFontSize = EFontSize.SIZE_12;
            this.PaperTitle.AlraLioFontType = EFontType.SYSTEM;
            // 
            // roundedCornerGroupBox2
            // 
            this.roundedCornerGroupBox2.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            resources.ApplyResources(this.roundedCornerGroupBox2, "roundedCornerGroupBox2");
            this.roundedCornerGroupBox2.Controls.Add(this._chkbxSolidColorDE);
            this.roundedCornerGroupBox2.Controls.Add(this._lblSolidColorDE);
            this.roundedCornerGroupBox2.Controls.Add(this.SolidColorTitle);
            this.roundedCornerGroupBox2.Controls.Add(this._lblSolidColorDensity);
            this.roundedCornerGroupBox2.Controls.Add(this._chkbxSolidColorDensity);
            this.roundedCornerGroupBox2.Name = "roundedCornerGroupBox2";
            this.roundedCornerGroupBox2.RoundCorners = 10;
            // 
            // _chkbxSolidColorDE
            // 
            this._chkbxSolidColorDE.BackColor = System.Drawing.Color.Transparent;
            this._chkbxSolidColorDE.BackGroundImageSelected = null;
            this._chkbxSolidColorDE.BackGroundImageUnSelected = null;
            this._chkbxSolidColorDE.IsChecked = false;
            this._chkbxSolidColorDE.IsEnabled = true;
            resources.ApplyResources(this._chkbxSolidColorDE, "_chkbxSolidColorDE");
            this._chkbxSolidColorDE.Name = "_chkbxSolidColorDE";
            this._chkbxSolidColorDE.Selected = false;
            // 
            // _lblSolidColorDE
            // 
            resources.ApplyResources(this._lblSolidColorDE, "_lblSolidColorDE");
            this._lblSolidColorDE.BackColor = System.Drawing.Color.Transparent;
            this._lblSolidColorDE.BorderColor = System.Drawing.Color.Red;
            this._lblSolidColorDE.CausesValidation = false;
            this._lblSolidColorDE.Name = "_lblSolidColorDE";
            this._lblSolidColorDE.PaintBorder = false;
            this._lblSolidColorDE.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblSolidColorDE.AlraLioFontType = EFontType.SYSTEM;
            // 
            // SolidColorTitle
            // 
            resources.ApplyResources(this.SolidColorTitle, "SolidColorTitle");
            this.SolidColorTitle.BackColor = System.Drawing.Color.Transparent;
            this.SolidColorTitle.BorderColor = System.Drawing.Color.Red;
            this.SolidColorTitle.CausesValidation = false;
            this.SolidColorTitle.Name = "SolidColorTitle";
            this.SolidColorTitle.PaintBorder = false;
            this.SolidColorTitle.AlraLioFontSize = EFontSize.SIZE_12;
            this.SolidColorTitle.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _lblSolidColorDensity
            // 
            resources.ApplyResources(this._lblSolidColorDensity, "_lblSolidColorDensity");
            this._lblSolidColorDensity.BackColor = System.Drawing.Color.Transparent;
            this._lblSolidColorDensity.BorderColor = System.Drawing.Color.Red;
            this._lblSolidColorDensity.CausesValidation = false;
            this._lblSolidColorDensity.Name = "_lblSolidColorDensity";
            this._lblSolidColorDensity.PaintBorder = false;
            this._lblSolidColorDensity.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblSolidColorDensity.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _chkbxSolidColorDensity
            // 
            this._chkbxSolidColorDensity.BackColor = System.Drawing.Color.Transparent;
            this._chkbxSolidColorDensity.BackGroundImageSelected = null;
            this._chkbxSolidColorDensity.BackGroundImageUnSelected = null;
            this._chkbxSolidColorDensity.IsChecked = false;
            this._chkbxSolidColorDensity.IsEnabled = true;
            resources.ApplyResources(this._chkbxSolidColorDensity, "_chkbxSolidColorDensity");
            this._chkbxSolidColorDensity.Name = "_chkbxSolidColorDensity";
            this._chkbxSolidColorDensity.Selected = false;
            // 
            // roundedCornerGroupBox3
            // 
            this.roundedCornerGroupBox3.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            resources.ApplyResources(this.roundedCornerGroupBox3, "roundedCornerGroupBox3");
            this.roundedCornerGroupBox3.Controls.Add(this.OverprintTitle);
            this.roundedCornerGroupBox3.Controls.Add(this._chkbxOverprintDensity);
            this.roundedCornerGroupBox3.Controls.Add(this._lblOverprintDensity);
            this.roundedCornerGroupBox3.Name = "roundedCornerGroupBox3";
            this.roundedCornerGroupBox3.RoundCorners = 10;
            // 
            // OverprintTitle
            // 
            resources.ApplyResources(this.OverprintTitle, "OverprintTitle");
            this.OverprintTitle.BackColor = System.Drawing.Color.Transparent;
            this.OverprintTitle.BorderColor = System.Drawing.Color.Red;
            this.OverprintTitle.CausesValidation = false;
            this.OverprintTitle.Name = "OverprintTitle";
            this.OverprintTitle.PaintBorder = false;
            this.OverprintTitle.AlraLioFontSize = EFontSize.SIZE_12;
            this.OverprintTitle.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _chkbxOverprintDensity
            // 
            this._chkbxOverprintDensity.BackColor = System.Drawing.Color.Transparent;
            this._chkbxOverprintDensity.BackGroundImageSelected = null;
            this._chkbxOverprintDensity.BackGroundImageUnSelected = null;
            this._chkbxOverprintDensity.IsChecked = false;
            this._chkbxOverprintDensity.IsEnabled = true;
            resources.ApplyResources(this._chkbxOverprintDensity, "_chkbxOverprintDensity");
            this._chkbxOverprintDensity.Name = "_chkbxOverprintDensity";
            this._chkbxOverprintDensity.Selected = false;
            // 
            // _lblOverprintDensity
            // 
            resources.ApplyResources(this._lblOverprintDensity, "_lblOverprintDensity");
            this._lblOverprintDensity.BackColor = System.Drawing.Color.Transparent;
            this._lblOverprintDensity.BorderColor = System.Drawing.Color.Red;
            this._lblOverprintDensity.CausesValidation = false;
            this._lblOverprintDensity.Name = "_lblOverprintDensity";
            this._lblOverprintDensity.PaintBorder = false;
            this._lblOverprintDensity.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblOverprintDensity.AlraLioFontType = EFontType.SYSTEM;
            // 
            // roundedCornerGroupBox4
            // 
            this.roundedCornerGroupBox4.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            resources.ApplyResources(this.roundedCornerGroupBox4, "roundedCornerGroupBox4");
            this.roundedCornerGroupBox4.Controls.Add(this._lblGBCMYdL);
            this.roundedCornerGroupBox4.Controls.Add(this._chkbxGBCMYdCh);
            this.roundedCornerGroupBox4.Controls.Add(this._lblGBCMYdCh);
            this.roundedCornerGroupBox4.Controls.Add(this.GrayBalanceCMYTitle);
            this.roundedCornerGroupBox4.Controls.Add(this._lblGBCMYDE);
            this.roundedCornerGroupBox4.Controls.Add(this._chkbxGBCMYdL);
            this.roundedCornerGroupBox4.Controls.Add(this._chkbxGBCMYDE);
            this.roundedCornerGroupBox4.Name = "roundedCornerGroupBox4";
            this.roundedCornerGroupBox4.RoundCorners = 10;
            // 
            // _lblGBCMYdL
            // 
            resources.ApplyResources(this._lblGBCMYdL, "_lblGBCMYdL");
            this._lblGBCMYdL.BackColor = System.Drawing.Color.Transparent;
            this._lblGBCMYdL.BorderColor = System.Drawing.Color.Red;
            this._lblGBCMYdL.CausesValidation = false;
            this._lblGBCMYdL.Name = "_lblGBCMYdL";
            this._lblGBCMYdL.PaintBorder = false;
            this._lblGBCMYdL.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblGBCMYdL.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _chkbxGBCMYdCh
            // 
            this._chkbxGBCMYdCh.BackColor = System.Drawing.Color.Transparent;
            this._chkbxGBCMYdCh.BackGroundImageSelected = null;
            this._chkbxGBCMYdCh.BackGroundImageUnSelected = null;
            this._chkbxGBCMYdCh.IsChecked = false;
            this._chkbxGBCMYdCh.IsEnabled = true;
            resources.ApplyResources(this._chkbxGBCMYdCh, "_chkbxGBCMYdCh");
            this._chkbxGBCMYdCh.Name = "_chkbxGBCMYdCh";
            this._chkbxGBCMYdCh.Selected = false;
            // 
            // _lblGBCMYdCh
            // 
            resources.ApplyResources(this._lblGBCMYdCh, "_lblGBCMYdCh");
            this._lblGBCMYdCh.BackColor = System.Drawing.Color.Transparent;
            this._lblGBCMYdCh.BorderColor = System.Drawing.Color.Red;
            this._lblGBCMYdCh.CausesValidation = false;
            this._lblGBCMYdCh.Name = "_lblGBCMYdCh";
            this._lblGBCMYdCh.PaintBorder = false;
            this._lblGBCMYdCh.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblGBCMYdCh.AlraLioFontType = EFontType.SYSTEM;
            // 
            // GrayBalanceCMYTitle
            // 
            resources.ApplyResources(this.GrayBalanceCMYTitle, "GrayBalanceCMYTitle");
            this.GrayBalanceCMYTitle.BackColor = System.Drawing.Color.Transparent;
            this.GrayBalanceCMYTitle.BorderColor = System.Drawing.Color.Red;
            this.GrayBalanceCMYTitle.CausesValidation = false;
            this.GrayBalanceCMYTitle.Name = "GrayBalanceCMYTitle";
            this.GrayBalanceCMYTitle.PaintBorder = false;
            this.GrayBalanceCMYTitle.AlraLioFontSize = EFontSize.SIZE_12;
            this.GrayBalanceCMYTitle.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _lblGBCMYDE
            // 
            resources.ApplyResources(this._lblGBCMYDE, "_lblGBCMYDE");
            this._lblGBCMYDE.BackColor = System.Drawing.Color.Transparent;
            this._lblGBCMYDE.BorderColor = System.Drawing.Color.Red;
            this._lblGBCMYDE.CausesValidation = false;
            this._lblGBCMYDE.Name = "_lblGBCMYDE";
            this._lblGBCMYDE.PaintBorder = false;
            this._lblGBCMYDE.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblGBCMYDE.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _chkbxGBCMYdL
            // 
            this._chkbxGBCMYdL.BackColor = System.Drawing.Color.Transparent;
            this._chkbxGBCMYdL.BackGroundImageSelected = null;
            this._chkbxGBCMYdL.BackGroundImageUnSelected = null;
            this._chkbxGBCMYdL.IsChecked = false;
            this._chkbxGBCMYdL.IsEnabled = true;
            resources.ApplyResources(this._chkbxGBCMYdL, "_chkbxGBCMYdL");
            this._chkbxGBCMYdL.Name = "_chkbxGBCMYdL";
            this._chkbxGBCMYdL.Selected = false;
            // 
            // _chkbxGBCMYDE
            // 
            this._chkbxGBCMYDE.BackColor = System.Drawing.Color.Transparent;
            this._chkbxGBCMYDE.BackGroundImageSelected = null;
            this._chkbxGBCMYDE.BackGroundImageUnSelected = null;
            this._chkbxGBCMYDE.IsChecked = false;
            this._chkbxGBCMYDE.IsEnabled = true;
            resources.ApplyResources(this._chkbxGBCMYDE, "_chkbxGBCMYDE");
            this._chkbxGBCMYDE.Name = "_chkbxGBCMYDE";
            this._chkbxGBCMYDE.Selected = false;
            // 
            // roundedCornerGroupBox5
            // 
            this.roundedCornerGroupBox5.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            resources.ApplyResources(this.roundedCornerGroupBox5, "roundedCornerGroupBox5");
            this.roundedCornerGroupBox5.Controls.Add(this.Tint75Title);
            this.roundedCornerGroupBox5.Controls.Add(this.Tint25Title);
            this.roundedCornerGroupBox5.Controls.Add(this.Tint50Title);
            this.roundedCornerGroupBox5.Controls.Add(this._lblSCTV);
            this.roundedCornerGroupBox5.Controls.Add(this._lblTVI);
            this.roundedCornerGroupBox5.Controls.Add(this._chkbxTint50);
            this.roundedCornerGroupBox5.Controls.Add(this._chkbxTint75);
            this.roundedCornerGroupBox5.Controls.Add(this._chkbxTint25);
            this.roundedCornerGroupBox5.Controls.Add(this._chkbxSCTV);
            this.roundedCornerGroupBox5.Controls.Add(this.TintsTitle);
            this.roundedCornerGroupBox5.Controls.Add(this._chkbxTVI);
            this.roundedCornerGroupBox5.Name = "roundedCornerGroupBox5";
            this.roundedCornerGroupBox5.RoundCorners = 10;
            // 
            // Tint75Title
            // 
            resources.ApplyResources(this.Tint75Title, "Tint75Title");
            this.Tint75Title.BackColor = System.Drawing.Color.Transparent;
            this.Tint75Title.BorderColor = System.Drawing.Color.Red;
            this.Tint75Title.CausesValidation = false;
            this.Tint75Title.Name = "Tint75Title";
            this.Tint75Title.PaintBorder = false;
            this.Tint75Title.AlraLioFontSize = EFontSize.SIZE_12;
            this.Tint75Title.AlraLioFontType = EFontType.SYSTEM;
            // 
            // Tint25Title
            // 
            resources.ApplyResources(this.Tint25Title, "Tint25Title");
            this.Tint25Title.BackColor = System.Drawing.Color.Transparent;
            this.Tint25Title.BorderColor = System.Drawing.Color.Red;
            this.Tint25Title.CausesValidation = false;
            this.Tint25Title.Name = "Tint25Title";
            this.Tint25Title.PaintBorder = false;
            this.Tint25Title.AlraLioFontSize = EFontSize.SIZE_12;
            this.Tint25Title.AlraLioFontType = EFontType.SYSTEM;
            // 
            // Tint50Title
            // 
            resources.ApplyResources(this.Tint50Title, "Tint50Title");
            this.Tint50Title.BackColor = System.Drawing.Color.Transparent;
            this.Tint50Title.BorderColor = System.Drawing.Color.Red;
            this.Tint50Title.CausesValidation = false;
            this.Tint50Title.Name = "Tint50Title";
            this.Tint50Title.PaintBorder = false;
            this.Tint50Title.AlraLioFontSize = EFontSize.SIZE_12;
            this.Tint50Title.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _lblSCTV
            // 
            resources.ApplyResources(this._lblSCTV, "_lblSCTV");
            this._lblSCTV.BackColor = System.Drawing.Color.Transparent;
            this._lblSCTV.BorderColor = System.Drawing.Color.Red;
            this._lblSCTV.CausesValidation = false;
            this._lblSCTV.Name = "_lblSCTV";
            this._lblSCTV.PaintBorder = false;
            this._lblSCTV.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblSCTV.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _lblTVI
            // 
            resources.ApplyResources(this._lblTVI, "_lblTVI");
            this._lblTVI.BackColor = System.Drawing.Color.Transparent;
            this._lblTVI.BorderColor = System.Drawing.Color.Red;
            this._lblTVI.CausesValidation = false;
            this._lblTVI.Name = "_lblTVI";
            this._lblTVI.PaintBorder = false;
            this._lblTVI.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblTVI.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _chkbxTint50
            // 
            this._chkbxTint50.BackColor = System.Drawing.Color.Transparent;
            this._chkbxTint50.BackGroundImageSelected = null;
            this._chkbxTint50.BackGroundImageUnSelected = null;
            this._chkbxTint50.IsChecked = false;
            this._chkbxTint50.IsEnabled = true;
            resources.ApplyResources(this._chkbxTint50, "_chkbxTint50");
            this._chkbxTint50.Name = "_chkbxTint50";
            this._chkbxTint50.Selected = false;
            // 
            // _chkbxTint75
            // 
            this._chkbxTint75.BackColor = System.Drawing.Color.Transparent;
            this._chkbxTint75.BackGroundImageSelected = null;
            this._chkbxTint75.BackGroundImageUnSelected = null;
            this._chkbxTint75.IsChecked = false;
            this._chkbxTint75.IsEnabled = true;
            resources.ApplyResources(this._chkbxTint75, "_chkbxTint75");
            this._chkbxTint75.Name = "_chkbxTint75";
            this._chkbxTint75.Selected = false;
            // 
            // _chkbxTint25
            // 
            this._chkbxTint25.BackColor = System.Drawing.Color.Transparent;
            this._chkbxTint25.BackGroundImageSelected = null;
            this._chkbxTint25.BackGroundImageUnSelected = null;
            this._chkbxTint25.IsChecked = false;
            this._chkbxTint25.IsEnabled = true;
            resources.ApplyResources(this._chkbxTint25, "_chkbxTint25");
            this._chkbxTint25.Name = "_chkbxTint25";
            this._chkbxTint25.Selected = false;
            // 
            // _chkbxSCTV
            // 
            this._chkbxSCTV.BackColor = System.Drawing.Color.Transparent;
            this._chkbxSCTV.BackGroundImageSelected = null;
            this._chkbxSCTV.BackGroundImageUnSelected = null;
            this._chkbxSCTV.IsChecked = false;
            this._chkbxSCTV.IsEnabled = true;
            resources.ApplyResources(this._chkbxSCTV, "_chkbxSCTV");
            this._chkbxSCTV.Name = "_chkbxSCTV";
            this._chkbxSCTV.Selected = false;
            // 
            // TintsTitle
            // 
            resources.ApplyResources(this.TintsTitle, "TintsTitle");
            this.TintsTitle.BackColor = System.Drawing.Color.Transparent;
            this.TintsTitle.BorderColor = System.Drawing.Color.Red;
            this.TintsTitle.CausesValidation = false;
            this.TintsTitle.Name = "TintsTitle";
            this.TintsTitle.PaintBorder = false;
            this.TintsTitle.AlraLioFontSize = EFontSize.SIZE_12;
            this.TintsTitle.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _chkbxTVI
            // 
            this._chkbxTVI.BackColor = System.Drawing.Color.Transparent;
            this._chkbxTVI.BackGroundImageSelected = null;
            this._chkbxTVI.BackGroundImageUnSelected = null;
            this._chkbxTVI.IsChecked = false;
            this._chkbxTVI.IsEnabled = true;
            resources.ApplyResources(this._chkbxTVI, "_chkbxTVI");
            this._chkbxTVI.Name = "_chkbxTVI";
            this._chkbxTVI.Selected = false;
            // 
            // scalableLabel20
            // 
            resources.ApplyResources(this.scalableLabel20, "scalableLabel20");
            this.scalableLabel20.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel20.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel20.CausesValidation = false;
            this.scalableLabel20.ForeColor = System.Drawing.Color.White;
            this.scalableLabel20.Name = "scalableLabel20";
            this.scalableLabel20.PaintBorder = false;
            this.scalableLabel20.AlraLioFontSize = EFontSize.SIZE_18;
            this.scalableLabel20.AlraLioFontType = EFontType.SYSTEM;
            // 
            // roundedCornerGroupBox6
            // 
            this.roundedCornerGroupBox6.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            resources.ApplyResources(this.roundedCornerGroupBox6, "roundedCornerGroupBox6");
            this.roundedCornerGroupBox6.Controls.Add(this._chkbxGBKdL);
            this.roundedCornerGroupBox6.Controls.Add(this._lblGBKdL);
            this.roundedCornerGroupBox6.Controls.Add(this.GrayBalanceKTitle);
            this.roundedCornerGroupBox6.Controls.Add(this._lblGBKDE);
            this.roundedCornerGroupBox6.Controls.Add(this._chkbxGBKDE);
            this.roundedCornerGroupBox6.Name = "roundedCornerGroupBox6";
            this.roundedCornerGroupBox6.RoundCorners = 10;
            // 
            // _chkbxGBKdL
            // 
            this._chkbxGBKdL.BackColor = System.Drawing.Color.Transparent;
            this._chkbxGBKdL.BackGroundImageSelected = null;
            this._chkbxGBKdL.BackGroundImageUnSelected = null;
            this._chkbxGBKdL.IsChecked = false;
            this._chkbxGBKdL.IsEnabled = true;
            resources.ApplyResources(this._chkbxGBKdL, "_chkbxGBKdL");
            this._chkbxGBKdL.Name = "_chkbxGBKdL";
            this._chkbxGBKdL.Selected = false;
            // 
            // _lblGBKdL
            // 
            resources.ApplyResources(this._lblGBKdL, "_lblGBKdL");
            this._lblGBKdL.BackColor = System.Drawing.Color.Transparent;
            this._lblGBKdL.BorderColor = System.Drawing.Color.Red;
            this._lblGBKdL.CausesValidation = false;
            this._lblGBKdL.Name = "_lblGBKdL";
            this._lblGBKdL.PaintBorder = false;
            this._lblGBKdL.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblGBKdL.AlraLioFontType = EFontType.SYSTEM;
            // 
            // GrayBalanceKTitle
            // 
            resources.ApplyResources(this.GrayBalanceKTitle, "GrayBalanceKTitle");
            this.GrayBalanceKTitle.BackColor = System.Drawing.Color.Transparent;
            this.GrayBalanceKTitle.BorderColor = System.Drawing.Color.Red;
            this.GrayBalanceKTitle.CausesValidation = false;
            this.GrayBalanceKTitle.Name = "GrayBalanceKTitle";
            this.GrayBalanceKTitle.PaintBorder = false;
            this.GrayBalanceKTitle.AlraLioFontSize = EFontSize.SIZE_12;
            this.GrayBalanceKTitle.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _lblGBKDE
            // 
            resources.ApplyResources(this._lblGBKDE, "_lblGBKDE");
            this._lblGBKDE.BackColor = System.Drawing.Color.Transparent;
            this._lblGBKDE.BorderColor = System.Drawing.Color.Red;
            this._lblGBKDE.CausesValidation = false;
            this._lblGBKDE.Name = "_lblGBKDE";
            this._lblGBKDE.PaintBorder = false;
            this._lblGBKDE.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblGBKDE.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _chkbxGBKDE
            // 
            this._chkbxGBKDE.BackColor = System.Drawing.Color.Transparent;
            this._chkbxGBKDE.BackGroundImageSelected = null;
            this._chkbxGBKDE.BackGroundImageUnSelected = null;
            this._chkbxGBKDE.IsChecked = false;
            this._chkbxGBKDE.IsEnabled = true;
            resources.ApplyResources(this._chkbxGBKDE, "_chkbxGBKDE");
            this._chkbxGBKDE.Name = "_chkbxGBKDE";
            this._chkbxGBKDE.Selected = false;
            // 
            // roundedCornerGroupBox7
            // 
            this.roundedCornerGroupBox7.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            resources.ApplyResources(this.roundedCornerGroupBox7, "roundedCornerGroupBox7");
            this.roundedCornerGroupBox7.Controls.Add(this._chkbxGBSolid);
            this.roundedCornerGroupBox7.Controls.Add(this._lblSolid);
            this.roundedCornerGroupBox7.Controls.Add(this._lblMidtone);
            this.roundedCornerGroupBox7.Controls.Add(this._chkbxGBShadow);
            this.roundedCornerGroupBox7.Controls.Add(this._lblShadow);
            this.roundedCornerGroupBox7.Controls.Add(this.GrayBalancePercentTitle);
            this.roundedCornerGroupBox7.Controls.Add(this._lblHighlight);
            this.roundedCornerGroupBox7.Controls.Add(this._chkbxGBMidtone);
            this.roundedCornerGroupBox7.Controls.Add(this._chkbxGBHighlight);
            this.roundedCornerGroupBox7.Name = "roundedCornerGroupBox7";
            this.roundedCornerGroupBox7.RoundCorners = 10;
            // 
            // _lblMidtone
            // 
            resources.ApplyResources(this._lblMidtone, "_lblMidtone");
            this._lblMidtone.BackColor = System.Drawing.Color.Transparent;
            this._lblMidtone.BorderColor = System.Drawing.Color.Red;
            this._lblMidtone.CausesValidation = false;
            this._lblMidtone.Name = "_lblMidtone";
            this._lblMidtone.PaintBorder = false;
            this._lblMidtone.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblMidtone.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _chkbxGBShadow
            // 
            this._chkbxGBShadow.BackColor = System.Drawing.Color.Transparent;
            this._chkbxGBShadow.BackGroundImageSelected = null;
            this._chkbxGBShadow.BackGroundImageUnSelected = null;
            this._chkbxGBShadow.IsChecked = false;
            this._chkbxGBShadow.IsEnabled = true;
            resources.ApplyResources(this._chkbxGBShadow, "_chkbxGBShadow");
            this._chkbxGBShadow.Name = "_chkbxGBShadow";
            this._chkbxGBShadow.Selected = false;
            // 
            // _lblShadow
            // 
            resources.ApplyResources(this._lblShadow, "_lblShadow");
            this._lblShadow.BackColor = System.Drawing.Color.Transparent;
            this._lblShadow.BorderColor = System.Drawing.Color.Red;
            this._lblShadow.CausesValidation = false;
            this._lblShadow.Name = "_lblShadow";
            this._lblShadow.PaintBorder = false;
            this._lblShadow.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblShadow.AlraLioFontType = EFontType.SYSTEM;
            // 
            // GrayBalancePercentTitle
            // 
            resources.ApplyResources(this.GrayBalancePercentTitle, "GrayBalancePercentTitle");
            this.GrayBalancePercentTitle.BackColor = System.Drawing.Color.Transparent;
            this.GrayBalancePercentTitle.BorderColor = System.Drawing.Color.Red;
            this.GrayBalancePercentTitle.CausesValidation = false;
            this.GrayBalancePercentTitle.Name = "GrayBalancePercentTitle";
            this.GrayBalancePercentTitle.PaintBorder = false;
            this.GrayBalancePercentTitle.AlraLioFontSize = EFontSize.SIZE_12;
            this.GrayBalancePercentTitle.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _lblHighlight
            // 
            resources.ApplyResources(this._lblHighlight, "_lblHighlight");
            this._lblHighlight.BackColor = System.Drawing.Color.Transparent;
            this._lblHighlight.BorderColor = System.Drawing.Color.Red;
            this._lblHighlight.CausesValidation = false;
            this._lblHighlight.Name = "_lblHighlight";
            this._lblHighlight.PaintBorder = false;
            this._lblHighlight.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblHighlight.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _chkbxGBMidtone
            // 
            this._chkbxGBMidtone.BackColor = System.Drawing.Color.Transparent;
            this._chkbxGBMidtone.BackGroundImageSelected = null;
            this._chkbxGBMidtone.BackGroundImageUnSelected = null;
            this._chkbxGBMidtone.IsChecked = false;
            this._chkbxGBMidtone.IsEnabled = true;
            resources.ApplyResources(this._chkbxGBMidtone, "_chkbxGBMidtone");
            this._chkbxGBMidtone.Name = "_chkbxGBMidtone";
            this._chkbxGBMidtone.Selected = false;
            // 
            // _chkbxGBHighlight
            // 
            this._chkbxGBHighlight.BackColor = System.Drawing.Color.Transparent;
            this._chkbxGBHighlight.BackGroundImageSelected = null;
            this._chkbxGBHighlight.BackGroundImageUnSelected = null;
            this._chkbxGBHighlight.IsChecked = false;
            this._chkbxGBHighlight.IsEnabled = true;
            resources.ApplyResources(this._chkbxGBHighlight, "_chkbxGBHighlight");
            this._chkbxGBHighlight.Name = "_chkbxGBHighlight";
            this._chkbxGBHighlight.Selected = false;
            // 
            // _chkbxGBSolid
            // 
            this._chkbxGBSolid.BackColor = System.Drawing.Color.Transparent;
            this._chkbxGBSolid.BackGroundImageSelected = null;
            this._chkbxGBSolid.BackGroundImageUnSelected = null;
            this._chkbxGBSolid.IsChecked = false;
            this._chkbxGBSolid.IsEnabled = true;
            resources.ApplyResources(this._chkbxGBSolid, "_chkbxGBSolid");
            this._chkbxGBSolid.Name = "_chkbxGBSolid";
            this._chkbxGBSolid.Selected = false;
            // 
            // _lblSolid
            // 
            resources.ApplyResources(this._lblSolid, "_lblSolid");
            this._lblSolid.BackColor = System.Drawing.Color.Transparent;
            this._lblSolid.BorderColor = System.Drawing.Color.Red;
            this._lblSolid.CausesValidation = false;
            this._lblSolid.Name = "_lblSolid";
            this._lblSolid.PaintBorder = false;
            this._lblSolid.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblSolid.AlraLioFontType = EFontType.SYSTEM;
            // 
            // roundedCornerGroupBox8
            // 
            this.roundedCornerGroupBox8.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            resources.ApplyResources(this.roundedCornerGroupBox8, "roundedCornerGroupBox8");
            this.roundedCornerGroupBox8.Controls.Add(this._lblCustomScoring);
            this.roundedCornerGroupBox8.Controls.Add(this._chkbxCustomScoring);
            this.roundedCornerGroupBox8.Controls.Add(this._lblG7Scoring);
            this.roundedCornerGroupBox8.Controls.Add(this._chkbxG7Scoring);
            this.roundedCornerGroupBox8.Controls.Add(this._lblISOScoring);
            this.roundedCornerGroupBox8.Controls.Add(this._chkbxISOScoring);
            this.roundedCornerGroupBox8.Controls.Add(this.PresetsTitle);
            this.roundedCornerGroupBox8.Name = "roundedCornerGroupBox8";
            this.roundedCornerGroupBox8.RoundCorners = 10;
            // 
            // _lblISOScoring
            // 
            resources.ApplyResources(this._lblISOScoring, "_lblISOScoring");
            this._lblISOScoring.BackColor = System.Drawing.Color.Transparent;
            this._lblISOScoring.BorderColor = System.Drawing.Color.Red;
            this._lblISOScoring.CausesValidation = false;
            this._lblISOScoring.Name = "_lblISOScoring";
            this._lblISOScoring.PaintBorder = false;
            this._lblISOScoring.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblISOScoring.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _chkbxISOScoring
            // 
            this._chkbxISOScoring.BackColor = System.Drawing.Color.Transparent;
            this._chkbxISOScoring.BackGroundImageSelected = null;
            this._chkbxISOScoring.BackGroundImageUnSelected = null;
            this._chkbxISOScoring.IsChecked = false;
            this._chkbxISOScoring.IsEnabled = true;
            resources.ApplyResources(this._chkbxISOScoring, "_chkbxISOScoring");
            this._chkbxISOScoring.Name = "_chkbxISOScoring";
            this._chkbxISOScoring.Selected = false;
            this._chkbxISOScoring.CheckBoxCheckedChanged += new System.Action<bool>(this.OnISOScoringCheckboxChanged);
            // 
            // PresetsTitle
            // 
            resources.ApplyResources(this.PresetsTitle, "PresetsTitle");
            this.PresetsTitle.BackColor = System.Drawing.Color.Transparent;
            this.PresetsTitle.BorderColor = System.Drawing.Color.Red;
            this.PresetsTitle.CausesValidation = false;
            this.PresetsTitle.Name = "PresetsTitle";
            this.PresetsTitle.PaintBorder = false;
            this.PresetsTitle.AlraLioFontSize = EFontSize.SIZE_12;
            this.PresetsTitle.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _lblG7Scoring
            // 
            resources.ApplyResources(this._lblG7Scoring, "_lblG7Scoring");
            this._lblG7Scoring.BackColor = System.Drawing.Color.Transparent;
            this._lblG7Scoring.BorderColor = System.Drawing.Color.Red;
            this._lblG7Scoring.CausesValidation = false;
            this._lblG7Scoring.Name = "_lblG7Scoring";
            this._lblG7Scoring.PaintBorder = false;
            this._lblG7Scoring.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblG7Scoring.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _chkbxG7Scoring
            // 
            this._chkbxG7Scoring.BackColor = System.Drawing.Color.Transparent;
            this._chkbxG7Scoring.BackGroundImageSelected = null;
            this._chkbxG7Scoring.BackGroundImageUnSelected = null;
            this._chkbxG7Scoring.IsChecked = false;
            this._chkbxG7Scoring.IsEnabled = true;
            resources.ApplyResources(this._chkbxG7Scoring, "_chkbxG7Scoring");
            this._chkbxG7Scoring.Name = "_chkbxG7Scoring";
            this._chkbxG7Scoring.Selected = false;
            this._chkbxG7Scoring.CheckBoxCheckedChanged += new System.Action<bool>(this.OnG7ScoringCheckboxChanged);
            // 
            // _lblCustomScoring
            // 
            resources.ApplyResources(this._lblCustomScoring, "_lblCustomScoring");
            this._lblCustomScoring.BackColor = System.Drawing.Color.Transparent;
            this._lblCustomScoring.BorderColor = System.Drawing.Color.Red;
            this._lblCustomScoring.CausesValidation = false;
            this._lblCustomScoring.Name = "_lblCustomScoring";
            this._lblCustomScoring.PaintBorder = false;
            this._lblCustomScoring.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblCustomScoring.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _chkbxCustomScoring
            // 
            this._chkbxCustomScoring.BackColor = System.Drawing.Color.Transparent;
            this._chkbxCustomScoring.BackGroundImageSelected = null;
            this._chkbxCustomScoring.BackGroundImageUnSelected = null;
            this._chkbxCustomScoring.IsChecked = false;
            this._chkbxCustomScoring.IsEnabled = true;
            resources.ApplyResources(this._chkbxCustomScoring, "_chkbxCustomScoring");
            this._chkbxCustomScoring.Name = "_chkbxCustomScoring";
            this._chkbxCustomScoring.Selected = false;
            this._chkbxCustomScoring.CheckBoxCheckedChanged += new System.Action<bool>(this.OnCustomScoringCheckboxChanged);
            // 
            // FrmScoringOptions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CenterPanelVisible = true;
            resources.ApplyResources(this, "$this");
            this.CloseVisible = true;
            this.Controls.Add(this.roundedCornerGroupBox8);
            this.Controls.Add(this.roundedCornerGroupBox7);
            this.Controls.Add(this.roundedCornerGroupBox6);
            this.Controls.Add(this.scalableLabel20);
            this.Controls.Add(this.roundedCornerGroupBox5);
            this.Controls.Add(this.roundedCornerGroupBox4);
            this.Controls.Add(this.roundedCornerGroupBox3);
            this.Controls.Add(this.roundedCornerGroupBox2);
            this.Controls.Add(this.roundedCornerGroupBox1);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnYes);
            this.Name = "FrmScoringOptions";
            this.Controls.SetChildIndex(this._btnYes, 0);
            this.Controls.SetChildIndex(this._btnCancel, 0);
            this.Controls.SetChildIndex(this.roundedCornerGroupBox1, 0);
            this.Controls.SetChildIndex(this.roundedCornerGroupBox2, 0);
            this.Controls.SetChildIndex(this.roundedCornerGroupBox3, 0);
            this.Controls.SetChildIndex(this.roundedCornerGroupBox4, 0);
            this.Controls.SetChildIndex(this.roundedCornerGroupBox5, 0);
            this.Controls.SetChildIndex(this.scalableLabel20, 0);
            this.Controls.SetChildIndex(this.roundedCornerGroupBox6, 0);
            this.Controls.SetChildIndex(this.roundedCornerGroupBox7, 0);
            this.Controls.SetChildIndex(this.roundedCornerGroupBox8, 0);
            this.roundedCornerGroupBox1.ResumeLayout(false);
            this.roundedCornerGroupBox1.PerformLayout();
            this.roundedCornerGroupBox2.ResumeLayout(false);
            this.roundedCornerGroupBox2.PerformLayout();
            this.roundedCornerGroupBox3.ResumeLayout(false);
            this.roundedCornerGroupBox3.PerformLayout();
            this.roundedCornerGroupBox4.ResumeLayout(false);
            this.roundedCornerGroupBox4.PerformLayout();
            this.roundedCornerGroupBox5.ResumeLayout(false);
            this.roundedCornerGroupBox5.PerformLayout();
            this.roundedCornerGroupBox6.ResumeLayout(false);
            this.roundedCornerGroupBox6.PerformLayout();
            this.roundedCornerGroupBox7.ResumeLayout(false);
            this.roundedCornerGroupBox7.PerformLayout();
            this.roundedCornerGroupBox8.ResumeLayout(false);
            this.roundedCornerGroupBox8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private AlraLio.UI.BravoTia.Buttons.BtnAction _btnYes;
        private AlraLio.UI.BravoTia.Buttons.BtnAction _btnCancel;
        private RoundedCornerGroupBox roundedCornerGroupBox1;
        private AlraLio.UI.Scalable.Control.ScalableLabel PaperTitle;
        private RoundedCornerGroupBox roundedCornerGroupBox2;
        private AlraLio.UI.Scalable.Control.ScalableLabel SolidColorTitle;
        private RoundedCornerGroupBox roundedCornerGroupBox3;
        private AlraLio.UI.Scalable.Control.ScalableLabel OverprintTitle;
        private RoundedCornerGroupBox roundedCornerGroupBox4;
        private AlraLio.UI.Scalable.Control.ScalableLabel GrayBalanceCMYTitle;
        private RoundedCornerGroupBox roundedCornerGroupBox5;
        private AlraLio.UI.Scalable.Control.ScalableLabel TintsTitle;
        private Checkbox _chkbxPaperDE;
        private Checkbox _chkbxPaperWhiteness;
        private Checkbox _chkbxSolidColorDE;
        private Checkbox _chkbxSolidColorDensity;
        private Checkbox _chkbxOverprintDensity;
        private Checkbox _chkbxGBCMYdCh;
        private Checkbox _chkbxGBCMYdL;
        private Checkbox _chkbxGBCMYDE;
        private Checkbox _chkbxSCTV;
        private Checkbox _chkbxTVI;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblPaperWhiteness;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblPaperDE;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblSolidColorDE;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblSolidColorDensity;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblOverprintDensity;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblGBCMYdL;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblGBCMYdCh;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblGBCMYDE;
        private Checkbox _chkbxTint50;
        private Checkbox _chkbxTint75;
        private Checkbox _chkbxTint25;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblSCTV;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblTVI;
        private AlraLio.UI.Scalable.Control.ScalableLabel Tint75Title;
        private AlraLio.UI.Scalable.Control.ScalableLabel Tint25Title;
        private AlraLio.UI.Scalable.Control.ScalableLabel Tint50Title;
        private AlraLio.UI.Scalable.Control.ScalableLabel scalableLabel20;
        private RoundedCornerGroupBox roundedCornerGroupBox6;
        private Checkbox _chkbxGBKdL;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblGBKdL;
        private AlraLio.UI.Scalable.Control.ScalableLabel GrayBalanceKTitle;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblGBKDE;
        private Checkbox _chkbxGBKDE;
        private RoundedCornerGroupBox roundedCornerGroupBox7;
        private Checkbox _chkbxGBSolid;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblSolid;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblMidtone;
        private Checkbox _chkbxGBShadow;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblShadow;
        private AlraLio.UI.Scalable.Control.ScalableLabel GrayBalancePercentTitle;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblHighlight;
        private Checkbox _chkbxGBMidtone;
        private Checkbox _chkbxGBHighlight;
        private RoundedCornerGroupBox roundedCornerGroupBox8;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblISOScoring;
        private Checkbox _chkbxISOScoring;
        private AlraLio.UI.Scalable.Control.ScalableLabel PresetsTitle;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblCustomScoring;
        private Checkbox _chkbxCustomScoring;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblG7Scoring;
        private Checkbox _chkbxG7Scoring;
    }
}
