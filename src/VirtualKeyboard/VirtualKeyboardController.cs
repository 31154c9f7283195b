/*
 * Connects an on-screen keyboard panel to the text it edits. Key presses on the panel are typed
 * into the focused control through SendKeys. Each text change has its leading whitespace removed,
 * is reported through eValueChanged, and updates the Enter button's enabled state. Enter, from the
 * panel or from the Return key through the form's KeyPreview, raises eEnterFiredEvent unless
 * EnterBlocked is true.
 */
using System;
using System.Windows.Forms;

namespace AlraLio.UI.VirtualKeyboard
{
    public class VirtualKeyboardController
    {
        public delegate void EnterFired(string strValue);
        public delegate void ValueChanged(string strValue);
        public event EnterFired eEnterFiredEvent;
        public event ValueChanged eValueChanged;

        private readonly PnlVirtualKeyboard m_pnlVK;
        private bool m_bAllowEmptyResponse;

        public VirtualKeyboardController(PnlVirtualKeyboard pvk)
        {
            // Checked before InitializeHandlers, which dereferences the panel. The panel must also
            // already sit on a form, because ParentForm is used right away.
            if (pvk == null)
            {
                throw new ArgumentNullException("pvk");
            }
            m_pnlVK = pvk;

            InitializeHandlers();
            Reset();
        }

        public void Reset()
        {
            // Set before SetValue, so the Enter button state computed during SetValue uses the
            // default rule.
            AllowEmptyResponse = false;
            SetValue(string.Empty);
            m_pnlVK.Reset();
        }

        public bool AllowEmptyResponse
        {
            get { return m_bAllowEmptyResponse; }
            set { m_bAllowEmptyResponse = value; }
        }

        public int MaxCharsAllowed
        {
            get { return m_pnlVK.MaxCharsAllowed; }
        }

        protected void InitializeHandlers()
        {
            m_pnlVK.eCharFiredEvent += CharFiredEvent;
            m_pnlVK.eDeleteFiredEvent += DeleteFiredEvent;
            m_pnlVK.eClearFiredEvent += ClearFiredEvent;
            m_pnlVK.eEnterFiredEvent += FireEnterFiredHandler;
            // KeyPreview lets the form see Return before the focused child control does, so the
            // physical Enter key behaves like the on-screen one.
            m_pnlVK.ParentForm.KeyPreview = true;
            m_pnlVK.ParentForm.KeyDown += KeyDownEvent;
            m_pnlVK.eTextModified += TextModifiedEventHandler;
        }

        private void TextModifiedEventHandler(string strValue)
        {
            // For example, " abc" is written back as "abc", and listeners receive the trimmed
            // value.
            if (CheckStartWhiteSpace(strValue))
            {
                strValue = strValue.TrimStart();
                m_pnlVK.SetText(strValue);
            }

            ValueChanged valueChanged = eValueChanged;
            if (valueChanged != null)
            {
                valueChanged(strValue);
            }

            UpdateEnabledButtonStatus();
        }

        private static bool CheckStartWhiteSpace(string strValue)
        {
            if (strValue.Length >= 1 && Char.IsWhiteSpace(strValue.ToCharArray()[0]))
            {
                return true;
            }
            return false;
        }

        public void SetValue(string str)
        {
            if (str == null)
            {
                throw new ArgumentNullException("str");
            }

            m_pnlVK.SetText(str);
            UpdateTextInUI();
        }

        public string GetValue()
        {
            // Trims both ends. Note that eEnterFiredEvent is passed the untrimmed panel text.
            return (m_pnlVK.GetText().Trim());
        }

        /// <summary>
        /// Compares the trimmed length with MaxCharsAllowed. With a limit of 10, "abc " counts as 3
        /// and is allowed. As a side effect, whitespace-only text is cleared.
        /// </summary>
        private bool IsMoreTextAllowed()
        {
            string strText = m_pnlVK.GetText().Trim();
            if (strText.Length == 0)
            {
                m_pnlVK.SetText("");
            }

            return (strText.Length < MaxCharsAllowed);
        }

        private void UpdateTextInUI()
        {
            ValueChanged valueChanged = eValueChanged;
            if (valueChanged != null)
            {
                valueChanged(GetValue());
            }

            UpdateEnabledButtonStatus();
        }

        private void UpdateEnabledButtonStatus()
        {
            if (EnterBlocked)
            {
                EnableEnterButton(false);
            }
            else
            {
                EnableEnterButton(true);
            }
        }

        /// <summary>
        /// True when empty responses are not allowed and the text is empty or starts with a space.
        /// A non-zero PasswordChar always unblocks. For example, empty text with PasswordChar 0 is
        /// blocked, but with '*' it is not.
        /// </summary>
        private bool EnterBlocked
        {
            get
            {
                bool bEnterCharAllowed = !m_bAllowEmptyResponse && (m_pnlVK.GetText().Length < 1 ||
                                                                    m_pnlVK.GetText()[0].Equals(' '));
                if (bEnterCharAllowed && (m_pnlVK.PasswordChar != 0))
                {
                    bEnterCharAllowed = false;
                }
                return bEnterCharAllowed;
            }
        }

        private void EnableEnterButton(bool bEnable)
        {
            m_pnlVK.EnableEnterButton(bEnable);
        }

        private void CharFiredEvent(char c)
        {
            if (IsMoreTextAllowed())
            {
                // Focus must be on the panel's text before SendKeys, because SendKeys types into
                // whichever control has focus.
                m_pnlVK.EnsureFocus();

                if (char.IsLetter(c))
                {
                    // In SendKeys syntax "+" holds Shift, so letters are sent shifted. Other
                    // characters are sent as they are.
                    System.Windows.Forms.SendKeys.Send("+" + char.ToString(c));
                }
                else
                    System.Windows.Forms.SendKeys.Send(char.ToString(c));
            }
        }

        private void DeleteFiredEvent()
        {
            Int32 sl = m_pnlVK.GetText().Length;
            // Backspace is sent only when there is text to delete.
            if (sl > 0)
            {
                System.Windows.Forms.SendKeys.Send("{BACKSPACE}");
            }
        }

        private void ClearFiredEvent()
        {
            // Does nothing when the text is already empty.
            if (m_pnlVK.GetText().Length > 0)
            {
                UpdateTextInUI();
                m_pnlVK.SetText("");
            }
        }

        private void FireEnterFiredHandler()
        {
            // Uses the same rule that disables the Enter button, so the Return key cannot get
            // around it.
            if (EnterBlocked)
            {
                return;
            }

            EnterFired enterFired = eEnterFiredEvent;
            if (enterFired != null)
            {
                enterFired(m_pnlVK.GetText());
            }
        }

        private void KeyDownEvent(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                FireEnterFiredHandler();
                // Marking Return handled stops the form from processing it further. Other keys are
                // passed on. KeyData must equal Keys.Return exactly, so a modified Return such as
                // Shift+Return is not caught here.
                e.Handled = true;
            }
            else
                e.Handled = false;
        }
    }
}
