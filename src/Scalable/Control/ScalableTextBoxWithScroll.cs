/*
 * Wraps a read-only ScalableTextBox with scroll-up and scroll-down buttons, and the panel's Text
 * and AlraLioFontSize pass straight through to that inner box. Each button scrolls by focusing the
 * text box and sending it a Page Up or Page Down keystroke.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// Summary description for ScalableTextBoxWithScroll.
	/// </summary>
	public class ScalableTextBoxWithScroll : ScalablePanel
	{
		#region Variables and Constructors

		private ScalableTextBox m_tb;
		private BtnScrollUp m_btnScrollUp;
		private BtnScrollDown m_btnScrollDown;

		public ScalableTextBoxWithScroll()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		public override string Text
		{
			get { return m_tb.Text; }
			set { m_tb.Text = value; }
		}

        /// <summary>
        /// The font size of the TextBox
        /// </summary>
        [Description("The font size for the button text")]
        [Category("Font")]
        [ReadOnly(false)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public virtual EFontSize AlraLioFontSize
        {
            // Only the inner text box's font size is read or set, so the scroll buttons keep their
            // own SIZE_6 font.
            get { return m_tb.AlraLioFontSize; }
            set { m_tb.AlraLioFontSize = value;  }
        }


		#endregion

		#region Component Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScalableTextBoxWithScroll));
			this.m_tb = new ScalableTextBox();
			this.m_btnScrollUp = new BtnScrollUp();
			this.m_btnScrollDown = new BtnScrollDown();
			this.SuspendLayout();
			// 
			// m_tb
			// 
			resources.ApplyResources(this.m_tb, "m_tb");
			this.m_tb.BackColor = System.Drawing.Color.White;
			this.m_tb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_tb.ForeColor = System.Drawing.Color.Black;
			this.m_tb.IgnoreClick = true;
			this.m_tb.Name = "m_tb";
			this.m_tb.ReadOnly = true;
			this.m_tb.Tag = System.Windows.Forms.AnchorStyles.None;
			this.m_tb.AlraLioFontSize = EFontSize.SIZE_16;
			this.m_tb.AlraLioFontStyle = EFontStyle.REGULAR;
			this.m_tb.AlraLioFontType = EFontType.SYSTEM;
			// 
			// m_btnScrollUp
			// 
			resources.ApplyResources(this.m_btnScrollUp, "m_btnScrollUp");
			this.m_btnScrollUp.BackColor = System.Drawing.Color.Transparent;
			this.m_btnScrollUp.Icon = null;
			this.m_btnScrollUp.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnScrollUp.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnScrollUp.InActive = false;
			this.m_btnScrollUp.Name = "m_btnScrollUp";
			this.m_btnScrollUp.Selected = false;
			this.m_btnScrollUp.Tag = System.Windows.Forms.AnchorStyles.None;
			this.m_btnScrollUp.TextVerticalCentered = true;
			this.m_btnScrollUp.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.m_btnScrollUp.AlraLioFontSize = EFontSize.SIZE_6;
			this.m_btnScrollUp.AlraLioFontStyle = EFontStyle.BOLD;
			this.m_btnScrollUp.AlraLioFontType = EFontType.SYSTEM;
			this.m_btnScrollUp.Click += new System.EventHandler(this.m_btnScrollUp_Click);
			// 
			// m_btnScrollDown
			// 
			resources.ApplyResources(this.m_btnScrollDown, "m_btnScrollDown");
			this.m_btnScrollDown.BackColor = System.Drawing.Color.Transparent;
			this.m_btnScrollDown.Icon = null;
			this.m_btnScrollDown.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnScrollDown.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnScrollDown.InActive = false;
			this.m_btnScrollDown.Name = "m_btnScrollDown";
			this.m_btnScrollDown.Selected = false;
			this.m_btnScrollDown.Tag = System.Windows.Forms.AnchorStyles.None;
			this.m_btnScrollDown.TextVerticalCentered = true;
			this.m_btnScrollDown.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.m_btnScrollDown.AlraLioFontSize = EFontSize.SIZE_6;
			this.m_btnScrollDown.AlraLioFontStyle = EFontStyle.BOLD;
			this.m_btnScrollDown.AlraLioFontType = EFontType.SYSTEM;
			this.m_btnScrollDown.Click += new System.EventHandler(this.m_btnScrollDown_Click);
			// 
			// ScalableTextBoxWithScroll
			// 
			this.Controls.Add(this.m_btnScrollDown);
			this.Controls.Add(this.m_btnScrollUp);
			this.Controls.Add(this.m_tb);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "ScalableTextBoxWithScroll";
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Event Handlers

		private void m_btnScrollUp_Click(object sender, System.EventArgs e)
		{
			// Focus has to move first because SendKeys goes to whichever control holds focus,
			// which would otherwise be the button just clicked.
			m_tb.Focus();
			SendKeys.Send("{PGUP}");
		}

		private void m_btnScrollDown_Click(object sender, System.EventArgs e)
		{
			m_tb.Focus();
			SendKeys.Send("{PGDN}");
		}

		#endregion
	}
}
