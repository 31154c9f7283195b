/*
 * Keypad dialog for a number made of whole units plus a quarter-step offset. The
 * NumericKeyPadPanel, switched to non-negative integer mode, holds the whole part, and four toggle
 * keys pick 0, 1/4, 1/2 or 3/4. SetValue splits an incoming value between the two. Enter on the
 * panel adds the selected fraction back, closes the dialog and raises EnterButtonClicked with the
 * sum. Each fraction key's click handler clears the other three.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Scalable.Form;
using AlraLio.UI;

namespace AlraLio.UI
{
    public class DlgStartingZoneNumericKeyPad : ScalableForm
    {
        private IContainer components;

        private BtnCancel _btnCancel;
        private NumericKeyPadPanel _numericKeyPadPanel;
        private BtnKeyRed _btnKeyOneFourth;
        private BtnKeyRed _btnKeyOneHalf;
        private BtnKeyRed _btnKeyThreeQuarters;
        private BtnKeyRed _btnKeyZero;
        private ScalablePanel _blockoutScalablePanel;
        private ScalableLabel scalableLabel1;
        
        public DlgStartingZoneNumericKeyPad()
        {
            InitializeComponent();

            // Set here because the designer leaves IntegerMode false; the fraction keys supply
            // everything below one.
            _numericKeyPadPanel.IntegerMode = true;
            _numericKeyPadPanel.NegativeMode = false;
            _numericKeyPadPanel.EnterButtonClicked += OnEnterButtonPressed;

            AdjustFormToUsersResolution();
            _numericKeyPadPanel.InitializeKeyboard();

        }

        public void SetValue(float value)
        {
            // Example: 3.6 puts 3 on the panel, and its fraction of about 0.6 falls in [0.5,
            // 0.75), selecting 1/2. The fraction is rounded down to a quarter, and a negative
            // value leaves a negative fraction, which selects 0.
            _numericKeyPadPanel.SetValue( (float)Math.Truncate(value) );
            float fracValue = (float)(value - Math.Truncate(value));

            if (fracValue < .25)
                _btnKeyZero.Selected = true;
            else if (fracValue < .5)
                _btnKeyOneFourth.Selected = true;
            else if (fracValue < .75)
                _btnKeyOneHalf.Selected = true;
            else
                _btnKeyThreeQuarters.Selected = true;
        }

        private void OnEnterButtonPressed(float fKeyPadValue)
        {
            // With no fraction key selected the panel value passes through unchanged; 7 with 3/4
            // selected yields 7.75.
            if (_btnKeyOneFourth.Selected)
                fKeyPadValue += .25f;
            else if (_btnKeyOneHalf.Selected)
                fKeyPadValue += .5f;
            else if (_btnKeyThreeQuarters.Selected)
                fKeyPadValue += .75f;

            // The dialog closes before subscribers receive the value.
            Close();

            if (EnterButtonClicked != null)
                EnterButtonClicked(fKeyPadValue);

        }

        private void _btnKeyOneFourth_Click(object sender, EventArgs e)
        {
            _btnKeyZero.Selected = false;
            _btnKeyThreeQuarters.Selected = false;
            _btnKeyOneHalf.Selected = false;

        }

        private void _btnKeyOneHalf_Click(object sender, EventArgs e)
        {
            _btnKeyZero.Selected = false;
            _btnKeyThreeQuarters.Selected = false;
            _btnKeyOneFourth.Selected = false;

        }

        private void _btnKeyThreeQuarters_Click(object sender, EventArgs e)
        {
            _btnKeyZero.Selected = false;
            _btnKeyOneFourth.Selected = false;
            _btnKeyOneHalf.Selected = false;

        }

        private void _btnKeyZero_Click(object sender, EventArgs e)
        {
            _btnKeyThreeQuarters.Selected = false;
            _btnKeyOneFourth.Selected = false;
            _btnKeyOneHalf.Selected = false;

        }
        public event AlraLio.ATSII.UI.DlgNumericKeyPad.EnterButtonClickedDelegate EnterButtonClicked;

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgStartingZoneNumericKeyPad));
            this._btnKeyOneFourth = new AlraLio.UI.Scalable.Control.BtnKeyRed();
            this._btnCancel = new AlraLio.UI.Scalable.Control.BtnCancel();
            this._numericKeyPadPanel = new AlraLio.UI.Scalable.Control.NumericKeyPadPanel();
            this._btnKeyOneHalf = new AlraLio.UI.Scalable.Control.BtnKeyRed();
            this._btnKeyThreeQuarters = new AlraLio.UI.Scalable.Control.BtnKeyRed();
            this._btnKeyZero = new AlraLio.UI.Scalable.Control.BtnKeyRed();
            this._blockoutScalablePanel = new AlraLio.UI.Scalable.Control.ScalablePanel();
            this.scalableLabel1 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.SuspendLayout();
            // 
            // _btnKeyOneFourth
            // 
            this._btnKeyOneFourth.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._btnKeyOneFourth.BackColor = System.Drawing.Color.Transparent;
            this._btnKeyOneFourth.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this._btnKeyOneFourth.ForeColor = System.Drawing.Color.White;
            this._btnKeyOneFourth.Icon = null;
            this._btnKeyOneFourth.IconLocation = new System.Drawing.Point(0, 0);
            this._btnKeyOneFourth.IconSize = new System.Drawing.Size(0, 0);
            this._btnKeyOneFourth.InActive = false;
            this._btnKeyOneFourth.Location = new System.Drawing.Point(307, 90);
            this._btnKeyOneFourth.Name = "_btnKeyOneFourth";
            this._btnKeyOneFourth.Selected = false;
            this._btnKeyOneFourth.Size = new System.Drawing.Size(93, 63);
            this._btnKeyOneFourth.TabIndex = 5;
            this._btnKeyOneFourth.Text = "1/4";
            this._btnKeyOneFourth.TextVerticalCentered = true;
            this._btnKeyOneFourth.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._btnKeyOneFourth.AlraLioFontSize = EFontSize.SIZE_15;
            this._btnKeyOneFourth.AlraLioFontSizeString = "SIZE_15";
            this._btnKeyOneFourth.AlraLioFontStyle = EFontStyle.BOLD;
            this._btnKeyOneFourth.AlraLioFontType = EFontType.SYSTEM;
            this._btnKeyOneFourth.Click += new System.EventHandler(this._btnKeyOneFourth_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._btnCancel.BackColor = System.Drawing.Color.Transparent;
            this._btnCancel.Font = new System.Drawing.Font("Tahoma", 5F, System.Drawing.FontStyle.Bold);
            this._btnCancel.Icon = null;
            this._btnCancel.IconLocation = new System.Drawing.Point(0, 0);
            this._btnCancel.IconSize = new System.Drawing.Size(0, 0);
            this._btnCancel.InActive = false;
            this._btnCancel.Location = new System.Drawing.Point(235, 17);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Selected = false;
            this._btnCancel.Size = new System.Drawing.Size(62, 63);
            this._btnCancel.TabIndex = 3;
            this._btnCancel.TextVerticalCentered = true;
            this._btnCancel.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._btnCancel.AlraLioFontSize = EFontSize.SIZE_7;
            this._btnCancel.AlraLioFontSizeString = "SIZE_7";
            this._btnCancel.AlraLioFontStyle = EFontStyle.BOLD;
            this._btnCancel.AlraLioFontType = EFontType.SYSTEM;
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _numericKeyPadPanel
            // 
            this._numericKeyPadPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._numericKeyPadPanel.BackColor = System.Drawing.Color.Transparent;
            this._numericKeyPadPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_numericKeyPadPanel.BackgroundImage")));
            this._numericKeyPadPanel.BackGroundImageSelected = ((System.Drawing.Image)(resources.GetObject("_numericKeyPadPanel.BackGroundImageSelected")));
            this._numericKeyPadPanel.BackGroundImageUnSelected = ((System.Drawing.Image)(resources.GetObject("_numericKeyPadPanel.BackGroundImageUnSelected")));
            this._numericKeyPadPanel.IntegerMode = false;
            this._numericKeyPadPanel.Location = new System.Drawing.Point(0, 0);
            this._numericKeyPadPanel.Name = "_numericKeyPadPanel";
            this._numericKeyPadPanel.NegativeMode = false;
            this._numericKeyPadPanel.Selected = false;
            this._numericKeyPadPanel.Size = new System.Drawing.Size(310, 382);
            this._numericKeyPadPanel.TabIndex = 2;
            // 
            // _btnKeyOneHalf
            // 
            this._btnKeyOneHalf.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._btnKeyOneHalf.BackColor = System.Drawing.Color.Transparent;
            this._btnKeyOneHalf.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this._btnKeyOneHalf.ForeColor = System.Drawing.Color.White;
            this._btnKeyOneHalf.Icon = null;
            this._btnKeyOneHalf.IconLocation = new System.Drawing.Point(0, 0);
            this._btnKeyOneHalf.IconSize = new System.Drawing.Size(0, 0);
            this._btnKeyOneHalf.InActive = false;
            this._btnKeyOneHalf.Location = new System.Drawing.Point(307, 163);
            this._btnKeyOneHalf.Name = "_btnKeyOneHalf";
            this._btnKeyOneHalf.Selected = false;
            this._btnKeyOneHalf.Size = new System.Drawing.Size(92, 63);
            this._btnKeyOneHalf.TabIndex = 7;
            this._btnKeyOneHalf.Text = "1/2";
            this._btnKeyOneHalf.TextVerticalCentered = true;
            this._btnKeyOneHalf.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._btnKeyOneHalf.AlraLioFontSize = EFontSize.SIZE_15;
            this._btnKeyOneHalf.AlraLioFontSizeString = "SIZE_15";
            this._btnKeyOneHalf.AlraLioFontStyle = EFontStyle.BOLD;
            this._btnKeyOneHalf.AlraLioFontType = EFontType.SYSTEM;
            this._btnKeyOneHalf.Click += new System.EventHandler(this._btnKeyOneHalf_Click);
            // 
            // _btnKeyThreeQuarters
            // 
            this._btnKeyThreeQuarters.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._btnKeyThreeQuarters.BackColor = System.Drawing.Color.Transparent;
            this._btnKeyThreeQuarters.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this._btnKeyThreeQuarters.ForeColor = System.Drawing.Color.White;
            this._btnKeyThreeQuarters.Icon = null;
            this._btnKeyThreeQuarters.IconLocation = new System.Drawing.Point(0, 0);
            this._btnKeyThreeQuarters.IconSize = new System.Drawing.Size(0, 0);
            this._btnKeyThreeQuarters.InActive = false;
            this._btnKeyThreeQuarters.Location = new System.Drawing.Point(307, 235);
            this._btnKeyThreeQuarters.Name = "_btnKeyThreeQuarters";
            this._btnKeyThreeQuarters.Selected = false;
            this._btnKeyThreeQuarters.Size = new System.Drawing.Size(92, 63);
            this._btnKeyThreeQuarters.TabIndex = 8;
            this._btnKeyThreeQuarters.Text = "3/4";
            this._btnKeyThreeQuarters.TextVerticalCentered = true;
            this._btnKeyThreeQuarters.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._btnKeyThreeQuarters.AlraLioFontSize = EFontSize.SIZE_15;
            this._btnKeyThreeQuarters.AlraLioFontSizeString = "SIZE_15";
            this._btnKeyThreeQuarters.AlraLioFontStyle = EFontStyle.BOLD;
            this._btnKeyThreeQuarters.AlraLioFontType = EFontType.SYSTEM;
            this._btnKeyThreeQuarters.Click += new System.EventHandler(this._btnKeyThreeQuarters_Click);
            // 
            // _btnKeyZero
            // 
            this._btnKeyZero.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._btnKeyZero.BackColor = System.Drawing.Color.Transparent;
            this._btnKeyZero.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this._btnKeyZero.ForeColor = System.Drawing.Color.White;
            this._btnKeyZero.Icon = null;
            this._btnKeyZero.IconLocation = new System.Drawing.Point(0, 0);
            this._btnKeyZero.IconSize = new System.Drawing.Size(0, 0);
            this._btnKeyZero.InActive = false;
            this._btnKeyZero.Location = new System.Drawing.Point(307, 307);
            this._btnKeyZero.Name = "_btnKeyZero";
            this._btnKeyZero.Selected = false;
            this._btnKeyZero.Size = new System.Drawing.Size(92, 63);
            this._btnKeyZero.TabIndex = 9;
            this._btnKeyZero.Text = "0";
            this._btnKeyZero.TextVerticalCentered = true;
            this._btnKeyZero.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._btnKeyZero.AlraLioFontSize = EFontSize.SIZE_15;
            this._btnKeyZero.AlraLioFontSizeString = "SIZE_15";
            this._btnKeyZero.AlraLioFontStyle = EFontStyle.BOLD;
            this._btnKeyZero.AlraLioFontType = EFontType.SYSTEM;
            this._btnKeyZero.Click += new System.EventHandler(this._btnKeyZero_Click);
            // 
            // _blockoutScalablePanel
            // 
            this._blockoutScalablePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this._blockoutScalablePanel.BackGroundImageSelected = null;
            this._blockoutScalablePanel.BackGroundImageUnSelected = null;
            this._blockoutScalablePanel.Location = new System.Drawing.Point(304, 3);
            this._blockoutScalablePanel.Name = "_blockoutScalablePanel";
            this._blockoutScalablePanel.Selected = false;
            this._blockoutScalablePanel.Size = new System.Drawing.Size(82, 377);
            this._blockoutScalablePanel.TabIndex = 6;
            // 
            // scalableLabel1
            // 
            this.scalableLabel1.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel1.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel1.CausesValidation = false;
            this.scalableLabel1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.scalableLabel1.ForeColor = System.Drawing.Color.White;
            this.scalableLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.scalableLabel1.Location = new System.Drawing.Point(313, 32);
            this.scalableLabel1.Name = "scalableLabel1";
            this.scalableLabel1.PaintBorder = false;
            this.scalableLabel1.Size = new System.Drawing.Size(82, 40);
            this.scalableLabel1.TabIndex = 10;
            this.scalableLabel1.Text = "Offset";
            this.scalableLabel1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.scalableLabel1.AlraLioFontSize = EFontSize.SIZE_15;
            this.scalableLabel1.AlraLioFontSizeString = "SIZE_15";
            this.scalableLabel1.AlraLioFontType = EFontType.SYSTEM;
            // 
            // DlgStartingZoneNumericKeyPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(411, 383);
            this.Controls.Add(this.scalableLabel1);
            this.Controls.Add(this._btnKeyZero);
            this.Controls.Add(this._btnKeyThreeQuarters);
            this.Controls.Add(this._btnKeyOneHalf);
            this.Controls.Add(this._btnKeyOneFourth);
            this.Controls.Add(this._blockoutScalablePanel);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._numericKeyPadPanel);
            this.Location = new System.Drawing.Point(50, 50);
            this.Name = "DlgStartingZoneNumericKeyPad";
            this.Text = "DlgStartingZoneNumericKeyPad";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
