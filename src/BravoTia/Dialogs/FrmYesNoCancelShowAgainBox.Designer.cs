using System;

namespace AlraLio.UI.BravoTia.Dialogs
{
    partial class FrmYesNoCancelShowAgainBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYesNoCancelShowAgainBox));
            this._txtbxMessage = new ScalableScrollTextBox();
            this._lblDoForAllConflicts = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._ckbxDoThisForAllConflicts = new AlraLio.UI.BravoTia.Buttons.Checkbox();
            this._btnYes = new AlraLio.UI.BravoTia.Buttons.BtnAction();
            this._btnNo = new AlraLio.UI.BravoTia.Buttons.BtnAction();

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
            // _lblDoForAllConflicts
            //
            resources.ApplyResources(this._lblDoForAllConflicts, "_lblDoForAllConflicts");
            this._lblDoForAllConflicts.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._lblDoForAllConflicts.BorderColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._lblDoForAllConflicts.CausesValidation = false;
            this._lblDoForAllConflicts.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblDoForAllConflicts.Name = "_lblDoForAllConflicts";
            this._lblDoForAllConflicts.PaintBorder = false;
            this._lblDoForAllConflicts.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_11;
            this._lblDoForAllConflicts.AlraLioFontStyle = AlraLio.UI.EFontStyle.REGULAR;
            this._lblDoForAllConflicts.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            //
            // _ckbxDoThisForAllConflicts
            //
            resources.ApplyResources(this._ckbxDoThisForAllConflicts, "_ckbxDoThisForAllConflicts");
            this._ckbxDoThisForAllConflicts.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._ckbxDoThisForAllConflicts.BackGroundImageSelected = null;
            this._ckbxDoThisForAllConflicts.BackGroundImageUnSelected = null;
            this._ckbxDoThisForAllConflicts.IsChecked = true;
            this._ckbxDoThisForAllConflicts.IsEnabled = true;
            this._ckbxDoThisForAllConflicts.Name = "_ckbxDoThisForAllConflicts";
            this._ckbxDoThisForAllConflicts.Selected = false;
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
            this._btnYes.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_11;
            this._btnYes.AlraLioFontStyle = AlraLio.UI.EFontStyle.REGULAR;
            this._btnYes.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this._btnYes.Click += new System.EventHandler(this.OnYesClicked);
            //
            // _btnNo
            //
            resources.ApplyResources(this._btnNo, "_btnNo");
            this._btnNo.BackColor = System.Drawing.Color.White;
            this._btnNo.ForeColor = System.Drawing.Color.White;
            this._btnNo.Icon = null;
            this._btnNo.IconLocation = new System.Drawing.Point(0, 0);
            this._btnNo.IconSize = new System.Drawing.Size(0, 0);
            this._btnNo.InActive = false;
            this._btnNo.Name = "_btnNo";            
            this._btnNo.Selected = false;
            this._btnNo.TextVerticalCentered = true;
            this._btnNo.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnNo.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_11;
            this._btnNo.AlraLioFontStyle = AlraLio.UI.EFontStyle.REGULAR;
            this._btnNo.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this._btnNo.Click += new System.EventHandler(this.OnNoClicked);

            // 
            // FrmYesNoCancelShowAgainBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CenterPanelVisible = true;
            resources.ApplyResources(this, "$this");
            this.CloseVisible = true;
            this.Controls.Add(this._btnNo);
            this.Controls.Add(this._btnYes);
            this.Controls.Add(this._lblDoForAllConflicts);
            this.Controls.Add(this._ckbxDoThisForAllConflicts);
            this.Controls.Add(this._txtbxMessage);
            this.Name = "FrmYesNoCancelShowAgainBox";
            this.Controls.SetChildIndex(this._txtbxMessage, 0);
            this.Controls.SetChildIndex(this._ckbxDoThisForAllConflicts, 0);
            this.Controls.SetChildIndex(this._lblDoForAllConflicts, 0);
            this.Controls.SetChildIndex(this._btnYes, 0);
            this.Controls.SetChildIndex(this._btnNo, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private ScalableScrollTextBox _txtbxMessage;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblDoForAllConflicts;
        private BravoTia.Buttons.Checkbox _ckbxDoThisForAllConflicts;
        private BravoTia.Buttons.BtnAction _btnYes;
        private BravoTia.Buttons.BtnAction _btnNo;
    }
}
