using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.BravoTia.TabbedControl
{
    partial class ScalableTabControl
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ScalableTabControl));
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            resources.ApplyResources(this, "$this");
            this.ForeColor = Color.FromArgb(91, 91, 91);
            this.Name = "ScalableTabControl";
            this.ResumeLayout(false);
        }
    }
}
