using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.BravoTia.TabbedControl
{
    partial class BtnTabHeader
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
            this.ForeColor = Color.FromArgb(91, 91, 91);
            this.Name = "BtnTabHeader";
            this.Size = new Size(180, 60);
            this.ResumeLayout(false);
        }
    }
}
