namespace AlraLio.UI.BravoTia.Buttons
{
    partial class BtnBrowse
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "BtnBrowse";
            this.Size = new System.Drawing.Size(100, 36);
            this.Click += new System.EventHandler(this.OnClick);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
