using AlraLio.Utility.Keyboard;

namespace AlraLio.UI.VirtualKeyboard
{
    /// <summary>
    /// Drives a PnlInternationalVirtualKeyboard from a KeyboardMap: it keeps the shift and
    /// control-alt toggles, relabels the keys and forwards presses, cancels and text edits.
    /// </summary>
    public class InternationalVirtualKeyboardController
    {
        public delegate void CancelFired();
        public delegate void TextModified(string strTextValue);

        /// <summary>
        /// Constructor taking panel.
        /// </summary>
        public InternationalVirtualKeyboardController(PnlInternationalVirtualKeyboard pnlVk, VirtualKeyboardMapper mapper)
        {
            if (pnlVk == null)
            {
                throw new System.ArgumentNullException("pnlVk");
            }

            if (mapper == null)
            {
                throw new System.ArgumentNullException("mapper");
            }

            m_pnlVK = pnlVk;
            m_mapper = mapper;

            // The map must be built before Reset, because Reset relabels the buttons from m_kbMap.
            BuildKeyboard();
            Reset();
            // Handlers are attached after Reset, so the reset itself raises no events through this
            // controller.
            InitializeHandlers();
        }

        public void Reset()
        {
            // Load the state and update the keys
            AllowEmptyResponse = false;
            m_pnlVK.EnableEnterButton(true);
            LoadInitialState();
            m_pnlVK.Reset();
        }

        public bool AllowEmptyResponse
        {
            set
            {
                m_bAllowEmptyResponse = value;
            }
            get
            {
                return m_bAllowEmptyResponse;
            }
        }

        public virtual string GetValue()
        {
            return m_pnlVK.GetText();
        }

        public virtual void SetValue(string str)
        {
            m_pnlVK.SetText(str);
        }

        public void SetCapsLockOff()
        {
            m_bIsCapsLockOn = m_mapper.SetCapsLockOff();
        }

        /// <summary>
        /// This method sets the state of the keyboard to it's initial value (assuming first boot)
        /// </summary>
        private void LoadInitialState()
        {
            // Reset the updates to boot up state
            m_bShifted = false;
            m_bControlAlt = false;

            // reset the state of the buttons
            UpdateKeys(GetKeyboardCombination());
            // Both toggles are false here, so the panel always shows NORMAL labels after a reset.
            m_pnlVK.UpdateToggleKeys(m_bShifted, m_bControlAlt);
        }

        /// <summary>
        /// This method sets up the initial keyboard layout
        /// </summary>
        private void BuildKeyboard()
        {
            m_kbMap = m_mapper.BuildKeyboard(KEYBOARD);
        }

        /// <summary>
        /// This method updates the state of the keyboard with regards to the control key.
        /// </summary>
        /// <param name="eKeyCombo">The toggle state to update</param>
        private void UpdateKeys(EKeyboardCombination eKeyCombo)
        {
            // Button i gets label i, so the order of the map's keys must match the panel's button
            // order.
            string[] strButtonArray = m_kbMap.GetKeys(eKeyCombo);

            for (int i = 0; i < strButtonArray.Length; i++)
            {
                m_pnlVK.SetButtonText(strButtonArray[i], i);
            }
        }

        /// <summary>
        /// Set the maximum number of characters that can be accepted
        /// </summary>
        public int MaxCharsAllowed
        {
            set
            {
                m_pnlVK.MaxCharsAllowed = value;
            }
            get
            {
                return m_pnlVK.MaxCharsAllowed;
            }
        }

        /// <summary>
        /// This method determines the state of the keyboard by inquiring about the flags.
        /// </summary>
        /// <returns>the state of the keyobard</returns>
        private EKeyboardCombination GetKeyboardCombination()
        {
            // Shift is tested first. The toggle handlers never leave both flags set, so this order
            // only matters if that rule breaks.
            if (m_bShifted)
            {
                return EKeyboardCombination.SHIFT;
            }

            if (m_bControlAlt)
            {
                return EKeyboardCombination.CONTROL_ALT;
            }

            return EKeyboardCombination.NORMAL;
        }

        /// <summary>
        /// This method initializes and handlers for the keyboard update.
        /// </summary>
        private void InitializeHandlers()
        {
            // Set upcalls for all virtual keyboard events.
            m_pnlVK.eCancelFiredEvent += CancelFiredEventHandler;
            m_pnlVK.eFireIndexEvent += IndexFiredEventHandler;
            m_pnlVK.eTextModified += TextModifiedEventHandler;
            m_pnlVK.eBackspaceFiredEvent += BackspaceEventHandler;
            m_pnlVK.eShiftFiredEvent += ShiftFiredEventHandler;
            m_pnlVK.eControlAltFiredEvent += ControlAltFiredEventHandler;
            m_pnlVK.eEnterFiredEvent += EnterFiredEventHandler;
        }

        /// <summary>
        /// This method handles the updating of the keyboard when a shift button is pressed.
        /// </summary>
        private void ShiftFiredEventHandler()
        {
            // Shift not control
            m_bControlAlt = false;

            m_bShifted = !m_bShifted;

            // Update all the keys of the keyboard
            UpdateKeys(GetKeyboardCombination());

            // Update the toggle keys
            m_pnlVK.UpdateToggleKeys(m_bShifted, m_bControlAlt);
        }

        /// <summary>
        /// This method handles the updating of the keyboard when a control button is pressed.
        /// </summary>
        private void ControlAltFiredEventHandler()
        {
            // control not shift
            m_bShifted = false;

            m_bControlAlt = !m_bControlAlt;

            // Update all the keys of the keyboard
            UpdateKeys(GetKeyboardCombination());

            // Update the toggle keys
            m_pnlVK.UpdateToggleKeys(m_bShifted, m_bControlAlt);
        }

        /// <summary>
        /// This method handles keys which are defined by the index number.
        /// </summary>
        /// <param name="iIndex">Index of the dialog list representing the Keyboard visuals</param>
        private void IndexFiredEventHandler(int iIndex)
        {
            // The index must be within the map's key array for the current combination, or an
            // IndexOutOfRangeException is thrown.
            string singleCharacter = m_kbMap.GetKeys(GetKeyboardCombination())[iIndex];

            // A key with an empty label sends nothing and drops the toggles back to NORMAL.
            if ("".Equals(singleCharacter))
            {
                LoadInitialState();
            }
            else
            {
                // Focus is restored before the key event is sent, so the keystroke reaches the
                // panel's text field.
                m_pnlVK.EnsureFocus();
                m_mapper.PressAndReleaseKey(singleCharacter, GetKeyboardCombination());
            }
        }

        /// <summary>
        /// Handles text modification. This does not handle backpsacing.
        /// </summary>
        /// <param name="strValue">The value</param>
        private void TextModifiedEventHandler(string strValue)
        {
            // Leading whitespace is trimmed and written back, so a value can never start with a
            // space. For example, "  ab" becomes "ab", and listeners only ever see "ab".
            if (CheckStartWhiteSpace(strValue))
            {
                strValue = strValue.TrimStart();
                // SetText may raise eTextModified again. The trimmed text has no leading
                // whitespace, so the second pass does not write it back again.
                m_pnlVK.SetText(strValue);
            }

            // The delegate is copied to a local, so an unsubscribe between the null check and the
            // call cannot cause a NullReferenceException.
            TextModified handler = eTextModified;
            if (handler != null)
            {
                handler(strValue);
            }
        }

        private bool CheckStartWhiteSpace(string strValue)
        {
            // The length check keeps an empty string from indexing past the end. strValue must not
            // be null.
            if (strValue.Length >= 1 && char.IsWhiteSpace(strValue.ToCharArray()[0]))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This method handles the backspacing.
        /// </summary>
        private void BackspaceEventHandler()
        {
            // Backspace is sent as an ordinary key press at index 13, the '\b' entry in KEYBOARD.
            IndexFiredEventHandler(BACKSPACE_INDEX);
        }

        public void SetCapsLockBackToInitialState()
        {
            // This only restores caps lock when SetCapsLockOff recorded that it had been on.
            if (m_bIsCapsLockOn)
            {
                m_mapper.SetCapsLockOn();
            }
        }

        private void EnterFiredEventHandler(string strValue)
        {
            m_mapper.SimulateEnterKeyStroke();
        }

        private void CancelFiredEventHandler()
        {
            CancelFired handler = eCancelFiredEvent;
            if (handler != null)
            {
                handler();
            }
        }

        public event CancelFired eCancelFiredEvent;
        public event TextModified eTextModified;

        // The panel
        private readonly PnlInternationalVirtualKeyboard m_pnlVK;

        private readonly VirtualKeyboardMapper m_mapper;
        private KeyboardMap m_kbMap;
        //the state of keyboard
        private bool m_bShifted = false;
        private bool m_bControlAlt = false;
        private bool m_bIsCapsLockOn = false;

        // Character buttons
        private static readonly byte[] KEYBOARD = {
            (byte)'`',
            (byte)'1',
            (byte)'2',
            (byte)'3',
            (byte)'4',
            (byte)'5',
            (byte)'6',
            (byte)'7',
            (byte)'8',
            (byte)'9',
            (byte)'0',
            (byte)'-',
            (byte)'=',
            (byte)'\b',
            (byte)'q',
            (byte)'w',
            (byte)'e',
            (byte)'r',
            (byte)'t',
            (byte)'y',
            (byte)'u',
            (byte)'i',
            (byte)'o',
            (byte)'p',
            (byte)'[',
            (byte)']',
            (byte)'\\',
            (byte)'a',
            (byte)'s',
            (byte)'d',
            (byte)'f',
            (byte)'g',
            (byte)'h',
            (byte)'j',
            (byte)'k',
            (byte)'l',
            (byte)';',
            (byte)'\'',
            (byte)'z',
            (byte)'x',
            (byte)'c',
            (byte)'v',
            (byte)'b',
            (byte)'n',
            (byte)'m',
            (byte)',',
            (byte)'.',
            (byte)'/',
            (byte)' ',
            26,
            28,
            27,
            25
        };

        private bool m_bAllowEmptyResponse;
        /// <summary>
        /// Must stay equal to the position of '\b' in KEYBOARD.
        /// </summary>
        private const int BACKSPACE_INDEX = 13;
    }
}
