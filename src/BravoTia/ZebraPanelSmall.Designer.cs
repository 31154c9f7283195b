using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.BravoTia
{
    partial class ZebraPanelSmall
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Name = "ZebraPanelSmall";
            this.ResumeLayout(false);
        }
    }
}
