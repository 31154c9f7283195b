/*
 * A NumericUpDown that stops its shown text from being rewritten while it has focus, except during
 * an up or down button step.
 */
using System.Windows.Forms;

namespace ColorBarEditor
{
    public class NumericUpDownKeyListening : NumericUpDown
    {
        bool m_bDown;
        bool m_bUp;

        public NumericUpDownKeyListening()
        {
            m_bDown = false;
            m_bUp = false;
        }
        
        protected override void UpdateEditText()
        {
            if (!Focused || m_bDown || m_bUp)
            {
                base.UpdateEditText();
            }
        }
        
        public override void DownButton()
        {
            // The flag is set only for the base call, which lets that step's new value reach the
            // text box.
            m_bDown = true;
            base.DownButton();
            m_bDown = false;
        }
        
        public override void UpButton()
        {
            m_bUp = true;
            base.UpButton();
            m_bUp = false;
        }
    }
}
