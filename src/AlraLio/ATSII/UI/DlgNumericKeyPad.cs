/*
 * Wraps a numeric key pad panel and a cancel button in a scalable form, and passes values and
 * modes through to the panel. Each typed constructor runs the parameterless constructor first,
 * then sets the integer mode, then pushes the default value. When the panel reports Enter, the
 * value goes out through EnterButtonClicked and the form closes. Cancel closes the form without
 * raising that event.
 */
using System;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Scalable.Form;

namespace AlraLio.ATSII.UI
{
    public partial class DlgNumericKeyPad : ScalableForm
    {
        public delegate void EnterButtonClickedDelegate(float fKeyPadValue);
        public event EnterButtonClickedDelegate EnterButtonClicked;

        public DlgNumericKeyPad()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the designer controls exist before the form is
            // scaled.
            AdjustFormToUsersResolution();
            m_numericKeyPadPanel.InitializeKeyboard();
        }

        public void SetValue(string strValue)
        {
            m_numericKeyPadPanel.SetValue(strValue);
        }

        public void SetValue(int iValue)
        {
            m_numericKeyPadPanel.SetValue(iValue);
        }

        public void SetValue(float fValue)
        {
            m_numericKeyPadPanel.SetValue(fValue);
        }

        public DlgNumericKeyPad(float fDefaultValue)
            : this()
        {
            IntegerMode = false;
            SetValue(fDefaultValue);
        }

        public DlgNumericKeyPad(int iDefaultValue)
            : this()
        {
            // Integer mode is set before the value is pushed, so the panel is already in integer
            // mode when it receives the value.
            IntegerMode = true;
            SetValue(iDefaultValue);
        }

        public DlgNumericKeyPad(string strValue)
            : this()
        {
            IntegerMode = false;
            SetValue(strValue);
        }

        public bool IntegerMode
        {
            get
            {
                return m_numericKeyPadPanel.IntegerMode;
            }

            set
            {
                m_numericKeyPadPanel.IntegerMode = value;
            }
        }

        public bool NegativeMode
        {
            get
            {
                return m_numericKeyPadPanel.NegativeMode;
            }

            set
            {
                m_numericKeyPadPanel.NegativeMode = value;
            }
        }

        private void OnCancel(object sender, EventArgs e)
        {
            Close();
        }

        private void OnEnterButtonPressed(float fKeyPadValue)
        {
            if (EnterButtonClicked != null)
            {
                EnterButtonClicked(fKeyPadValue);
            }

            // The event is raised before closing, so subscribers get the value while the form is
            // still open.
            Close();
        }
    }
}
