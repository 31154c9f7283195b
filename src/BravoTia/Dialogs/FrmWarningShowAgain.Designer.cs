using System;

namespace AlraLio.UI.BravoTia.Dialogs
{
    partial class FrmWarningShowAgain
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWarningShowAgain));
            this._txtbxMessage = new ScalableScrollTextBox();
            this._lblDoNotShowAgain = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._ckbxDoNotShowAgain = new AlraLio.UI.BravoTia.Buttons.Checkbox();
            this._btnOk = new AlraLio.UI.BravoTia.Buttons.BtnActionHighlighted();

            this.SuspendLayout();
            //
            // _txtbxMessage
            // 
            resources.ApplyResources(this._txtbxMessage, "_txtbxMessage");
            this._txtbxMessage.BackColor = System.Drawing.Color.Transparent;
            this._txtbxMessage.BackGroundImageSelected = null;
            this._txtbxMessage.BackGroundImageUnSelected = null;
            this._txtbxMessage.Name = "_txtbxMessage";
            this._txtbxMessage.Selected = false;
            this._txtbxMessage.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_14;
            //
            // _lblDoNotShowAgain
            //
            resources.ApplyResources(this._lblDoNotShowAgain, "_lblDoNotShowAgain");
            this._lblDoNotShowAgain.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._lblDoNotShowAgain.BorderColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._lblDoNotShowAgain.CausesValidation = false;
            this._lblDoNotShowAgain.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblDoNotShowAgain.Name = "_lblDoNotShowAgain";
            this._lblDoNotShowAgain.PaintBorder = false;
            this._lblDoNotShowAgain.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_11;
            this._lblDoNotShowAgain.AlraLioFontStyle = AlraLio.UI.EFontStyle.REGULAR;
            this._lblDoNotShowAgain.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            //
            // _ckbxDoNotShowAgain
            //
            resources.ApplyResources(this._ckbxDoNotShowAgain, "_ckbxDoNotShowAgain");
            this._ckbxDoNotShowAgain.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._ckbxDoNotShowAgain.BackGroundImageSelected = null;
            this._ckbxDoNotShowAgain.BackGroundImageUnSelected = null;
            this._ckbxDoNotShowAgain.IsChecked = true;
            this._ckbxDoNotShowAgain.IsEnabled = true;
            this._ckbxDoNotShowAgain.Name = "_ckbxDoNotShowAgain";
            this._ckbxDoNotShowAgain.Selected = false;
            //
            // _btnOk
            //
            resources.ApplyResources(this._btnOk, "_btnOk");            
            this._btnOk.BackColor = System.Drawing.Color.Transparent;
            this._btnOk.ForeColor = System.Drawing.Color.White;
            this._btnOk.Icon = null;
            this._btnOk.IconLocation = new System.Drawing.Point(0, 0);
            this._btnOk.IconSize = new System.Drawing.Size(0, 0);
            this._btnOk.InActive = false;
            this._btnOk.Name = "_btnOk";
            this._btnOk.Selected = false;            
            this._btnOk.TextVerticalCentered = true;
            this._btnOk.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnOk.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_11;
            this._btnOk.AlraLioFontStyle = AlraLio.UI.EFontStyle.REGULAR;
            this._btnOk.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this._btnOk.Click += new System.EventHandler(this.OnOkClicked);

            // 
            // FrmWarningShowAgain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CenterPanelVisible = true;
            resources.ApplyResources(this, "$this");
            this.CloseVisible = true;
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._lblDoNotShowAgain);
            this.Controls.Add(this._ckbxDoNotShowAgain);
            this.Controls.Add(this._txtbxMessage);
            this.Name = "FrmWarningShowAgain";
            this.Controls.SetChildIndex(this._txtbxMessage, 0);
            this.Controls.SetChildIndex(this._ckbxDoNotShowAgain, 0);
            this.Controls.SetChildIndex(this._lblDoNotShowAgain, 0);
            this.Controls.SetChildIndex(this._btnOk, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private ScalableScrollTextBox _txtbxMessage;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblDoNotShowAgain;
        private BravoTia.Buttons.Checkbox _ckbxDoNotShowAgain;
        private BravoTia.Buttons.BtnActionHighlighted _btnOk;
    }
}
