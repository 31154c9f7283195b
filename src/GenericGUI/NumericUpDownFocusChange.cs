/*
 * A NumericUpDown that calls UpdateEditText each time it loses focus, so the shown text is
 * rewritten from the current value.
 */
using System;
using System.Windows.Forms;

namespace GenericGUI
{
    public class NumericUpDownFocusChange : NumericUpDown
    {
        public NumericUpDownFocusChange()
        {
            LostFocus += NumericUpDownFocusChange_LostFocus;
        }

        private void NumericUpDownFocusChange_LostFocus(object sender, EventArgs e)
        {
            UpdateEditText();
        }
    }
}
