using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.BravoTia;

namespace GenericGUI
{
	/// <summary>
	/// Wait dialog that shows a cycling progress bar.
	/// </summary>
	public class DlgWait : AlraLio.UI.Scalable.Form.DlgTemplate
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private ScalableProgressBar m_ProgressMeter;

		/// <summary>
		/// Hides the template's help, close, centre panel and info parts so that only the progress
		/// bar shows.
		/// </summary>
		public DlgWait()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			HelpVisible=false;
			CloseVisible=false;
			CenterPanelVisible=false;
			InfoVisible=false;

			AdjustFormToUsersResolution();
		}
		/// <summary>
		/// Sets the value of the progress bar to its minimum value.
		/// </summary>
		public virtual void Reset()
		{
			m_ProgressMeter.Value=m_ProgressMeter.Minimum;
		}
		/// <summary>
		/// Increments the progress bar by the step amount.  When the progress bar is at
		/// it's maximum position the progress bar is reset to the minimum position.
		/// </summary>
		public virtual void IncrementProgressBar()
		{
			if(m_ProgressMeter.Value >= m_ProgressMeter.Maximum)
			{
				m_ProgressMeter.Value=m_ProgressMeter.Minimum;
			}			
			else
			{
				m_ProgressMeter.Value+=m_ProgressMeter.Step;
			}
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.m_ProgressMeter = new AlraLio.UI.Scalable.Control.ScalableProgressBar();
            this.SuspendLayout();
            // 
            // m_ProgressMeter
            // 
            this.m_ProgressMeter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_ProgressMeter.BackColor = System.Drawing.Color.Transparent;
            this.m_ProgressMeter.BackGroundImageSelected = null;
            this.m_ProgressMeter.BackGroundImageUnSelected = null;
            this.m_ProgressMeter.Location = new System.Drawing.Point(36, 104);
            this.m_ProgressMeter.Maximum = 10;
            this.m_ProgressMeter.Minimum = 0;
            this.m_ProgressMeter.Name = "m_ProgressMeter";
            this.m_ProgressMeter.ProgressBarSize = new System.Drawing.Size(584, 52);
            this.m_ProgressMeter.Selected = false;
            this.m_ProgressMeter.Size = new System.Drawing.Size(584, 52);
            this.m_ProgressMeter.Step = 1;
            this.m_ProgressMeter.TabIndex = 14;
            this.m_ProgressMeter.Value = 0;
            // 
            // DlgWait
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.ClientSize = new System.Drawing.Size(656, 200);
            this.Controls.Add(this.m_ProgressMeter);
            this.Name = "DlgWait";
            this.Controls.SetChildIndex(this.m_ProgressMeter, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
