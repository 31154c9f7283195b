/*
 * Base wizard page that adds back and forward buttons to DlgTemplate. Each button records the
 * direction in m_tWizardState and closes the form, and the caller reads that record through
 * GetReturnStatus once the dialog has closed. Going forward stores the result of the virtual
 * IsModified, which derived pages override; going back always stores not modified. Setting
 * SizeOfDialog moves both buttons to fixed offsets from the bottom-right corner, while Size is
 * hidden from the property browser.
 */
#region

using System;
using System.Resources;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Scalable.Form;

#endregion

namespace AlraLio.UI.Wizard
{
    public class DlgWizard : DlgTemplate
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private BtnMoveLeft m_btnBackward;

        /// <summary>
        /// Placed at the right-hand end of the button pair by SizeOfDialog, 70 pixels in from the
        /// right edge.
        /// </summary>
        private BtnMoveRight m_btnForward;

        private System.ComponentModel.IContainer components = null;

        // This is the state this dialog goes into when leaving
        private TWizardState m_tWizardState;

        public DlgWizard()
        {
            InitializeComponent();
            AdjustFormToUsersResolution();
        }

        /// <summary>
        ///     This method will be overwritten in Inherited Forms.
        ///     The default return value is 'true', so when the Return button is
        ///     visible, it will always lead to a 'true' return value
        /// </summary>
        public virtual bool IsModified()
        {
            // Only the forward path calls this, so an override decides what bIsModified is after a
            // forward step.
            return true;
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceManager(typeof(DlgWizard));
            m_btnBackward = new BtnMoveLeft();
            m_btnForward = new BtnMoveRight();
            SuspendLayout();
            // 
            // m_btnBackward
            // 
            m_btnBackward.AccessibleDescription =
                resources.GetString("m_btnBackward.AccessibleDescription");
            m_btnBackward.AccessibleName =
                resources.GetString("m_btnBackward.AccessibleName");
            m_btnBackward.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnBackward.Anchor")));
            m_btnBackward.BackColor = System.Drawing.Color.Transparent;
            m_btnBackward.BackgroundImage =
                ((System.Drawing.Image)(resources.GetObject("m_btnBackward.BackgroundImage")));
            m_btnBackward.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnBackward.Dock")));
            m_btnBackward.Enabled = ((bool)(resources.GetObject("m_btnBackward.Enabled")));
            m_btnBackward.Font = ((System.Drawing.Font)(resources.GetObject("m_btnBackward.Font")));
            m_btnBackward.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnBackward.ImeMode")));
            m_btnBackward.Location = ((System.Drawing.Point)(resources.GetObject("m_btnBackward.Location")));
            m_btnBackward.Name = "m_btnBackward";
            m_btnBackward.RightToLeft =
                ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnBackward.RightToLeft")));
            m_btnBackward.Size = ((System.Drawing.Size)(resources.GetObject("m_btnBackward.Size")));
            m_btnBackward.TabIndex = ((int)(resources.GetObject("m_btnBackward.TabIndex")));
            m_btnBackward.Text = resources.GetString("m_btnBackward.Text");
            m_btnBackward.TextCentered = ((bool)(resources.GetObject("m_btnBackward.TextCentered")));
            m_btnBackward.TextXOffset = ((int)(resources.GetObject("m_btnBackward.TextXOffset")));
            m_btnBackward.Visible = ((bool)(resources.GetObject("m_btnBackward.Visible")));
            m_btnBackward.Click += new System.EventHandler(m_btnBackward_Click);
            // 
            // m_btnForward
            // 
            m_btnForward.AccessibleDescription =
                resources.GetString("m_btnForward.AccessibleDescription");
            m_btnForward.AccessibleName =
                resources.GetString("m_btnForward.AccessibleName");
            m_btnForward.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnForward.Anchor")));
            m_btnForward.BackColor = System.Drawing.Color.Transparent;
            m_btnForward.BackgroundImage =
                ((System.Drawing.Image)(resources.GetObject("m_btnForward.BackgroundImage")));
            m_btnForward.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnForward.Dock")));
            m_btnForward.Enabled = ((bool)(resources.GetObject("m_btnForward.Enabled")));
            m_btnForward.Font = ((System.Drawing.Font)(resources.GetObject("m_btnForward.Font")));
            m_btnForward.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnForward.ImeMode")));
            m_btnForward.Location = ((System.Drawing.Point)(resources.GetObject("m_btnForward.Location")));
            m_btnForward.Name = "m_btnForward";
            m_btnForward.RightToLeft =
                ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnForward.RightToLeft")));
            m_btnForward.Selected = false;
            m_btnForward.Size = ((System.Drawing.Size)(resources.GetObject("m_btnForward.Size")));
            m_btnForward.TabIndex = ((int)(resources.GetObject("m_btnForward.TabIndex")));
            m_btnForward.Text = resources.GetString("m_btnForward.Text");
            m_btnForward.TextCentered = ((bool)(resources.GetObject("m_btnForward.TextCentered")));
            m_btnForward.TextXOffset = ((int)(resources.GetObject("m_btnForward.TextXOffset")));
            m_btnForward.Visible = ((bool)(resources.GetObject("m_btnForward.Visible")));
            m_btnForward.Click += new System.EventHandler(m_btnForward_Click);

            // 
            // DlgWizard
            // 
            AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            AccessibleName = resources.GetString("$this.AccessibleName");
            AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            Controls.Add(m_btnForward);
            Controls.Add(m_btnBackward);
            Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            Name = "DlgWizard";
            RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            Text = resources.GetString("$this.Text");
            Controls.SetChildIndex(m_btnBackward, 0);
            Controls.SetChildIndex(m_btnForward, 0);
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        ///     Forward Wizard Button clicked event
        /// </summary>
        private void m_btnForward_Click(object sender, EventArgs e)
        {
            // Both fields are written before Close so the state is complete by the time ShowDialog
            // returns to the caller.
            m_tWizardState.bForward = true;
            m_tWizardState.bIsModified = IsModified();
            Close();
        }

        /// <summary>
        ///     Backward Wizard Button clicked event
        /// </summary>
        private void m_btnBackward_Click(object sender, EventArgs e)
        {
            // Going back always reports unmodified, whatever IsModified would return.
            m_tWizardState.bForward = false;
            m_tWizardState.bIsModified = false;
            Close();
        }


        /// <summary>
        ///     Global return function. This function collects the status of
        ///     the Wizard and returns it to the calling function
        /// </summary>
        public TWizardState GetReturnStatus()
        {
            // Returns what the last button click recorded. If the dialog is closed any other way,
            // nothing new is written here.
            return m_tWizardState;
        }

        /// <summary>
        /// Browsable(false) hides the inherited Size in the property grid, so designer users set
        /// SizeOfDialog instead.
        /// </summary>
        [System.ComponentModel.Description("not used")]
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.Browsable(false)]
        public new System.Drawing.Size Size
        {
            get { return base.Size; }

            set { base.Size = value; }
        }

        [System.ComponentModel.Description("Size of the Dialog")]
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
        public override System.Drawing.Size SizeOfDialog
        {
            get { return base.Size; }
            // Both buttons sit 80 pixels above the bottom edge, with forward 70 and back 140 in
            // from the right edge. For example, a 600x400 size puts forward at (530, 320) and back
            // at (460, 320).
            set
            {
                // The new Location needs to be handled to resize the dialog 
                // correctly
                m_btnForward.Location = new System.Drawing.Point(value.Width - (int)70, value.Height - (int)80);
                m_btnBackward.Location = new System.Drawing.Point(value.Width - (int)140, value.Height - (int)80);

                base.Size = value;
            }
        }

        /// <summary>
        /// DefaultValue affects only designer serialization and reset. The starting Enabled value
        /// comes from the resources loaded in InitializeComponent.
        /// </summary>
        [System.ComponentModel.Description("Enable the Back Wizard Button")]
        [System.ComponentModel.Category("Custom")]
        [System.ComponentModel.DefaultValue(true)]
        public bool BackButtonEnabled
        {
            get { return m_btnBackward.Enabled; }

            set { m_btnBackward.Enabled = value; }
        }

        [System.ComponentModel.Description("Enable the Front Wizard Button")]
        [System.ComponentModel.Category("Custom")]
        [System.ComponentModel.DefaultValue(true)]
        public bool FrontButtonEnabled
        {
            get { return m_btnForward.Enabled; }

            set { m_btnForward.Enabled = value; }
        }
    }
}
