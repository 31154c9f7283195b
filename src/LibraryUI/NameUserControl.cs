/*
 * A scalable panel that pairs a label with an edit box for entering an item name, and raises
 * eNameFoundEvent when the edit box's text changes while the name is non-empty. The constructor
 * builds the children and then subscribes NameFound to the edit box's TextChangedEvent.
 * NameDescription passes label updates to SynchronizedInvokeHelper, while ItemName reads and
 * writes the edit box directly.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.BravoTia.Buttons;
using AlraLio.Utility;
using BtnEditBox = AlraLio.UI.BravoTia.Buttons.BtnEditBox;

namespace LibraryUI
{
    /// <summary>
    /// A name control with a label and an edit box for entering an item name
    /// </summary>
    public class NameUserControl : ScalablePanel, INameUserControl
    {
        public delegate void NameFoundEventHandler();

        #region Constructors

        public NameUserControl()
        {
            InitializeComponent();
            // This subscription must follow InitializeComponent, because the edit box only exists
            // once that method has run.
            m_btnEditBoxName.TextChangedEvent += NameFound;
        }

        #endregion
        
        #region Public Methods

        public void SetEditBoxFontSize(EFontSize size)
        {
        }

        public void SetEditBoxFontStyle(EFontStyle style)
        {
        }

        public void SetTextXOffset(int offset)
        {
        }

        #endregion

        #region INameUserControl


        public virtual event NameFoundEventHandler eNameFoundEvent;


        public virtual void HighlightName()
        {
            // Nothing here sets the label back to the designer's grey, so the red stays until a
            // caller resets ForeColor.
            m_lblName.ForeColor = Color.Red;
        }

        public virtual string NameDescription
        {
            get
            {
                return m_lblName.Text;
            }
            set
            {
                // The setter updates the label inside a delegate handed to the helper, but the
                // getter reads m_lblName.Text directly.
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(delegate
                                                                         {
                                                                             m_lblName.Text = value;
                                                                         }));
            }
        }

        public virtual void FireEditBoxClick()
        {
            m_btnEditBoxName.FireEditBoxClick();
        }

        /// <summary>
        /// This is null while the control is not placed on a form.
        /// </summary>
        public Form UserControlForm
        {
            get { return ParentForm; }
        }

        #endregion

        #region Implementation of INameUserControl

        public virtual string ItemName
        {
            // Reading uses GetValue on the edit box, while writing sets its Text property.
            get { return m_btnEditBoxName.GetValue(); }
            set { m_btnEditBoxName.Text = value; }
        }

        public string KeyboardTitle
        {
            set { m_btnEditBoxName.KeyboardTitle = value; }
        }

        public virtual bool ItemNameTextBoxEnabled
        {
            get { return m_btnEditBoxName.Enabled; }
            set { m_btnEditBoxName.Enabled = value; }
        }

        /// <summary>
        /// Called on each TextChangedEvent. A null or empty ItemName is filtered out, so clearing
        /// the box raises nothing, and the null check skips the raise when there are no
        /// subscribers.
        /// </summary>
        public void NameFound()
        {
            if (!string.IsNullOrEmpty(ItemName))
            {
                if (eNameFoundEvent != null)
                {
                    eNameFoundEvent();
                }
            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// ApplyResources runs before the fixed colours for each child, so these colours override
        /// any that the resources set. Input is limited to 24 keyboard characters.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (NameUserControl));
            m_lblName = new ScalableLabel();
            m_btnEditBoxName = new BtnEditBox();
            SuspendLayout();
            // 
            // m_lblName
            // 
            resources.ApplyResources(m_lblName, "m_lblName");
            m_lblName.BackColor = Color.FromArgb(196, 204, 210);
            m_lblName.BorderColor = Color.FromArgb(196, 204, 210);
            m_lblName.CausesValidation = false;
            m_lblName.ForeColor = Color.FromArgb(91, 91, 91);
            m_lblName.Name = "m_lblName";
            m_lblName.PaintBorder = false;
            m_lblName.AlraLioFontSize = EFontSize.SIZE_12;
            m_lblName.AlraLioFontType = EFontType.SYSTEM;
            // 
            // m_btnEditBoxName
            // 
            resources.ApplyResources(m_btnEditBoxName, "m_btnEditBoxName");
            m_btnEditBoxName.BackColor = Color.FromArgb(196, 204, 210);
            m_btnEditBoxName.ForeColor = Color.FromArgb(91, 91, 91);
            m_btnEditBoxName.MaxKeyboardCharacters = 24;
            m_btnEditBoxName.Name = "m_btnEditBoxName";
            m_btnEditBoxName.PasswordChar = '\0';
            m_btnEditBoxName.PreventKeyboard = false;
            m_btnEditBoxName.RoundCorners = 10;
            // 
            // NameUserControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(196, 204, 210);
            Controls.Add(m_lblName);
            Controls.Add(m_btnEditBoxName);
            Name = "NameUserControl";
            resources.ApplyResources(this, "$this");
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer

        #region Design Time Components

        private ScalableLabel m_lblName;
        private BtnEditBox m_btnEditBoxName;
        #endregion
    }
}
