using System;

namespace AlraLio.UI.BravoTia.Dialogs
{
    partial class FrmMessageBoxWithImage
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
            this._pctrBox = new AlraLio.UI.Scalable.Control.ScalablePictureBox();
            this._message = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._btnOk = new AlraLio.UI.BravoTia.Buttons.BtnActionHighlighted();

            ((System.ComponentModel.ISupportInitialize)(this._pctrBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _pctrBox
            // 
            this._pctrBox.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._pctrBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._pctrBox.InitialImage = null;
            this._pctrBox.Location = new System.Drawing.Point(325, 255);
            this._pctrBox.Name = "_pctrBox";
            this._pctrBox.Size = new System.Drawing.Size(50, 50);
            this._pctrBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pctrBox.TabIndex = 19;
            this._pctrBox.TabStop = false;
            this._pctrBox.TransparentColor = System.Drawing.Color.FromArgb(192, 0, 192);
            //
            // _message
            //
            this._message.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._message.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._message.BorderColor = System.Drawing.Color.Red;
            this._message.CausesValidation = false;
            this._message.Font = new System.Drawing.Font("Arial", 14.0F);
            this._message.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._message.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._message.Location = new System.Drawing.Point(23, 413);
            this._message.Name = "_message";
            this._message.PaintBorder = false;
            this._message.Size = new System.Drawing.Size(655, 172);
            this._message.TabIndex = 20;
            this._message.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._message.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_14;
            this._message.AlraLioFontSizeString = "SIZE_14";
            this._message.AlraLioFontStyle = AlraLio.UI.EFontStyle.REGULAR;
            this._message.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            //
            // _btnOk
            //
            this._btnOk.Anchor = System.Windows.Forms.AnchorStyles.None;            
            this._btnOk.BackColor = System.Drawing.Color.Transparent;
            this._btnOk.Font = new System.Drawing.Font("Arial", 11F);
            this._btnOk.ForeColor = System.Drawing.Color.White;
            this._btnOk.Icon = null;
            this._btnOk.IconLocation = new System.Drawing.Point(0, 0);
            this._btnOk.IconSize = new System.Drawing.Size(0, 0);
            this._btnOk.InActive = false;
            this._btnOk.Location = new System.Drawing.Point(494, 604);
            this._btnOk.Name = "_btnOk";
            this._btnOk.Selected = false;
            this._btnOk.Size = new System.Drawing.Size(186, 44);
            this._btnOk.TabIndex = 21;
            this._btnOk.Text = "OK";
            this._btnOk.TextVerticalCentered = true;
            this._btnOk.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnOk.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_11;
            this._btnOk.AlraLioFontSizeString = "SIZE_11";
            this._btnOk.AlraLioFontStyle = AlraLio.UI.EFontStyle.REGULAR;
            this._btnOk.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this._btnOk.Click += new System.EventHandler(this.OnOkClicked);

            // 
            // FrmMessageBoxWithImage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CenterPanelVisible = true;
            this.ClientSize = new System.Drawing.Size(700, 660);
            this.CloseVisible = true;
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._message);
            this.Controls.Add(this._pctrBox);
            this.Name = "FrmMessageBoxWithImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmMessageBoxWithImage";
            this.TitleText = "";
            this.Controls.SetChildIndex(this._pctrBox, 0);
            this.Controls.SetChildIndex(this._message, 0);
            this.Controls.SetChildIndex(this._btnOk, 0);
            ((System.ComponentModel.ISupportInitialize)(this._pctrBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private AlraLio.UI.Scalable.Control.ScalablePictureBox _pctrBox;
        private AlraLio.UI.Scalable.Control.ScalableLabel _message;
        private BravoTia.Buttons.BtnActionHighlighted _btnOk;
    }
}
