/*
 * A ScalablePanel holding a single ProgressBar that is kept filling the panel from its origin.
 * Range and step pass straight through to the inner bar. Value is marshalled to the panel's thread
 * through an event that the constructor wires to UpdateValue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
	public class ScalableProgressBar : ScalablePanel
	{
        #region delegates
        delegate void UpdateBarValue(int iVal);
        #endregion
        #region Private Fields
        private System.Windows.Forms.ProgressBar m_progressbar;
        /// <summary>
        /// Holds UpdateValue, so Invoke has a delegate to run on the panel's thread.
        /// </summary>
        private event UpdateBarValue m_eUpdateBarValue;
        #endregion Private Fields
        #region Constructor
        public ScalableProgressBar()
		{
			InitializeComponent();
            m_eUpdateBarValue += new UpdateBarValue(UpdateValue);
		}
		#endregion Constructor
		#region Public Properties
		
		[System.ComponentModel.Description("The Size of the Progress Bar"), System.ComponentModel.Category("Layout")]
        public Size ProgressBarSize
        {
            get { return Size; }
            set 
            {
                // The inner bar is resized and pinned to (0, 0) so it covers the whole panel.
                Size = value;
                m_progressbar.Size = Size; 
                m_progressbar.Location = new Point(0,0); 
            }
        } // ProgressBarSize
        
        public int Minimum
        {
            get { return m_progressbar.Minimum; }
            set { m_progressbar.Minimum = value; }
        }
        
        public int Maximum
        {
            get { return m_progressbar.Maximum; }
            set { m_progressbar.Maximum = value; }
        }
        
        public int Step
        {
            get { return m_progressbar.Step; }
            set { m_progressbar.Step = value; }
        }
        
        public int Value
        {
            get { return  m_progressbar.Value; }
            set { UpdateValue(value); }
        }

        private void UpdateValue(int iVal)
        {
            if (InvokeRequired)
            {
                // Invoke blocks until the value is set on the panel's thread.
                Invoke(m_eUpdateBarValue, new object[] { iVal });
                return;
            }

            // ProgressBar throws ArgumentOutOfRangeException for a value outside Minimum to
            // Maximum.
            m_progressbar.Value = iVal;
        }

        #endregion Public Properties
        public override void Scale()
		{
			base.Scale();
			// The inner bar follows whatever size the base scaling leaves the panel.
			m_progressbar.Size = Size;
            m_progressbar.Location = new Point(0, 0);
		}
		
		#region Component Designer generated code
		
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ScalableProgressBar));
			this.m_progressbar = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// m_progressbar
			// 
			this.m_progressbar.AccessibleDescription = resources.GetString("m_progressbar.AccessibleDescription");
			this.m_progressbar.AccessibleName = resources.GetString("m_progressbar.AccessibleName");
			this.m_progressbar.Anchor = ( (System.Windows.Forms.AnchorStyles)(resources.GetObject("m_progressbar.Anchor")) );
			this.m_progressbar.BackgroundImage = ( (System.Drawing.Image)(resources.GetObject("m_progressbar.BackgroundImage")) );
			this.m_progressbar.Dock = ( (System.Windows.Forms.DockStyle)(resources.GetObject("m_progressbar.Dock")) );
			this.m_progressbar.Enabled = ( (bool)(resources.GetObject("m_progressbar.Enabled")) );
			this.m_progressbar.Font = ( (System.Drawing.Font)(resources.GetObject("m_progressbar.Font")) );
			this.m_progressbar.ImeMode = ( (System.Windows.Forms.ImeMode)(resources.GetObject("m_progressbar.ImeMode")) );
			this.m_progressbar.Location = ( (System.Drawing.Point)(resources.GetObject("m_progressbar.Location")) );
			this.m_progressbar.Maximum = 10;
			this.m_progressbar.Name = "m_progressbar";
			this.m_progressbar.RightToLeft = ( (System.Windows.Forms.RightToLeft)(resources.GetObject("m_progressbar.RightToLeft")) );
			this.m_progressbar.Size = ( (System.Drawing.Size)(resources.GetObject("m_progressbar.Size")) );
			this.m_progressbar.Step = 1;
			this.m_progressbar.TabIndex = ( (int)(resources.GetObject("m_progressbar.TabIndex")) );
			this.m_progressbar.Text = resources.GetString("m_progressbar.Text");
			this.m_progressbar.Visible = ( (bool)(resources.GetObject("m_progressbar.Visible")) );
			// 
			// ScalableProgressBar
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ( (bool)(resources.GetObject("$this.AutoScroll")) );
			this.AutoScrollMargin = ( (System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")) );
			this.AutoScrollMinSize = ( (System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")) );
			this.BackgroundImage = ( (System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")) );
			this.Controls.Add(this.m_progressbar);
			this.Enabled = ( (bool)(resources.GetObject("$this.Enabled")) );
			this.Font = ( (System.Drawing.Font)(resources.GetObject("$this.Font")) );
			this.ImeMode = ( (System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")) );
			this.Location = ( (System.Drawing.Point)(resources.GetObject("$this.Location")) );
			this.Name = "ScalableProgressBar";
			this.RightToLeft = ( (System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")) );
			this.Size = ( (System.Drawing.Size)(resources.GetObject("$this.Size")) );
			this.ResumeLayout(false);
		}
		#endregion Component Designer generated code
	}
}
