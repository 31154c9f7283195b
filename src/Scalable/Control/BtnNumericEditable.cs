/*
 * A scalable button that holds a float, shows it as its text and lets the user change it with a
 * numeric keypad dialog. SetValue clamps to optional bounds, raising a violation event when it
 * does, stores the value and formats it through SetText. A click opens the keypad seeded from the
 * current text; Enter on the keypad goes through SetValue and then raises eValueChanged.
 * Editability follows EControlState, and an optional rectangle in BorderColor can be painted over
 * the button.
 */
namespace AlraLio.UI.Scalable.Control
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Resources;
    using System.Windows.Forms;
    using AlraLio.ATSII.UI;
    using AlraLio.Utility;

    /// <summary>
    /// Button showing a numeric value that can be edited with a keypad.
    /// </summary>
    public class BtnNumericEditable : ScalableButton
    {
        /// <summary>
        /// Carries the number entered on the keypad.
        /// </summary>
        public delegate void ValueChangedDelegate(float fValue);

        public event ValueChangedDelegate eValueChanged;

        /// <summary>
        /// Besides the images and 62x63 size, sets the text to zero in "N" format and subscribes
        /// BtnNumericEditable_Click, which the Editable setter later removes or re-adds.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnNumericEditable));
            this.m_pictureboxActive.Anchor = AnchorStyles.None;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxActive.Size = new System.Drawing.Size(62, 63);
            this.m_pictureboxActive.TabIndex = 0;
            this.m_pictureboxActive.TabStop = false;
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = AnchorStyles.None;
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxInactive.Size = new System.Drawing.Size(62, 63);
            this.m_pictureboxInactive.TabIndex = 0;
            this.m_pictureboxInactive.TabStop = false;
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Anchor = AnchorStyles.None;
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.m_pictureboxSelected.Size = new System.Drawing.Size(62, 63);
            this.m_pictureboxSelected.TabIndex = 0;
            this.m_pictureboxSelected.TabStop = false;
            // 
            // BtnNumericEditable
            // 
            this.Size = new System.Drawing.Size(62, 63);
            this.Text = 0.0.ToString("N");
            this.Click += new EventHandler(BtnNumericEditable_Click);
        }

        /// <summary>
        /// Starts the value at zero.
        /// </summary>
        public BtnNumericEditable()
            : this(0.0F)
        {
        }

        /// <summary>
        /// Constructor accepting default value.
        /// </summary>
        /// <param name="fValue">The default value.</param>
        public BtnNumericEditable(float fValue)
        {
            InitializeComponent();
            Init();

            // No bounds exist yet, so the value is stored unclamped and the text set in
            // InitializeComponent is reformatted.
            SetValue(fValue);
            m_bPaintBorder = false;
            m_borderColor = Color.Red; // default color we only paint for violation.
        }

        /// <summary>
        /// Gets or sets the border color.
        /// </summary>
        [Description("The Border color"), Category("Layout"), ReadOnly(false), RefreshProperties(RefreshProperties.Repaint)]
        public Color BorderColor
        {
            get
            {
                return m_borderColor;
            }
            set
            {
                // Only stores the colour; the control is not invalidated, so the change shows at
                // the next paint.
                m_borderColor = value;
            }
        } // BorderColor

        /// <summary>
        /// Desides whether or not to paint the border.
        /// </summary>
        [Description("Tells if we should paint the border"), Category("Layout"), ReadOnly(false), RefreshProperties(RefreshProperties.Repaint)]
        public bool PaintBorder
        {
            get
            {
                return m_bPaintBorder;
            }
            set
            {
                // Only stores the flag; OnPaint reads it at the next paint.
                m_bPaintBorder = value;
            }
        } // PaintBorder

        [Description("Set precision for decimal number"), Category("Layout"), ReadOnly(false), RefreshProperties(RefreshProperties.Repaint)]
        public bool DisplayValueAsInteger
        {
            get
            {
                return m_bDisplayValueAsInteger;
            }
            set
            {
                // Affects only later SetText calls and the keypad mode; the current Text is not
                // reformatted here.
                m_bDisplayValueAsInteger = value;
            }
        } // DisplayValueAsInteger

        [Description("Tells if we allow negative numbers"), Category("Layout"), ReadOnly(false), RefreshProperties(RefreshProperties.Repaint)]
        public bool NegativeMode
        {
            get
            {
                return m_bAllowNegative;
            }
            set
            {
                // Passed on to the keypad at each click; SetValue itself does not reject negative
                // values.
                m_bAllowNegative = value;
            }
        } // NegativeMode

        /// <summary>
        /// Draws a rectangle in the border color around the button after painting.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (PaintBorder)
            {
                Graphics g = e.Graphics;
                const float fHeight = 100.0F;
                const float fWidth = 100.0F;

                using (Matrix matrix = new Matrix())
                {
                    // Draws on a 100x100 grid stretched to the control, pen width included; at
                    // 62x63 the ratios are 0.61 and 0.62, so the rectangle spans about 3 to 56 px
                    // across and the pen is about 5.5 px wide.
                    float fRatioX = (float)(this.Width - 1) / fWidth;
                    float fRatioY = (float)(Height - 1) / fHeight;

                    matrix.Scale(fRatioX, fRatioY, MatrixOrder.Append);

                    g.Transform = matrix;

                    g.DrawRectangle(new Pen(BorderColor, 9), 5, 5, 87, 86);
                }
            }
        } // OnPaint

        public float GetValue()
        {
            return m_fValue;
        }
        /// <summary>
        /// Gets the Min value.
        /// </summary>
        /// <returns></returns>
        public float GetMinValue()
        {
            // Throws ArgumentException when SetMinValue has never been called, since a float has
            // no unset value.
            if (!m_bMinSet)
                throw new ArgumentException("No Min Value set");

            return m_fMin;
        } // GetMinValue

        /// <summary>
        /// Sets the Min value.
        /// </summary>
        /// <param name="fMin">The value of Min.</param>
        public virtual void SetMinValue(float fMin)
        {
            // Checks only against a bound already set; equal bounds are accepted, and the current
            // value is not re-clamped.
            if (m_bMaxSet)
            {
                if (fMin > m_fMax)
                    throw new ArgumentException("Min cannot be greater than Max");
            }

            m_bMinSet = true;
            m_fMin = fMin;
        } // SetMinValue

        public event GenericEventHandler MinValueViolationEvent;
        public event GenericEventHandler MaxValueViolationEvent;

        /// <summary>
        /// Returns the Maximum numeric value.
        /// </summary>
        /// <returns></returns>
        public float GetMaxValue()
        {
            if (!m_bMaxSet)
                throw new ArgumentException("No Max Value set");

            return m_fMax;
        } // GetMaxValue

        /// <summary>
        /// Set the Maximum numeric value.
        /// </summary>
        /// <param name="fMax">The maximumn value of the number.</param>
        public virtual void SetMaxValue(float fMax)
        {
            // Mirrors SetMinValue: checked only against an existing minimum, and the current value
            // is left as it is.
            if (m_bMinSet)
            {
                if (fMax < m_fMin)
                    throw new ArgumentException("Max cannot be less than Min");
            }

            m_bMaxSet = true;
            m_fMax = fMax;
        } // SetMaxValue

        public virtual void SetValue(float fValue)
        {
            // With minimum 0 and maximum 10, SetValue(12) stores 10 and raises
            // MaxValueViolationEvent; because minimum never exceeds maximum, a value raised to the
            // minimum cannot then exceed the maximum.
            if (m_bMinSet)
            {
                if (fValue < m_fMin)
                {
                    // We do not except an error here, only inconsistent results.
                    fValue = m_fMin;
                    // Raised before m_fValue changes, so a handler calling GetValue still sees the
                    // old value.
                    if (MinValueViolationEvent != null)
                        MinValueViolationEvent();
                }
            }

            if (m_bMaxSet)
            {
                if (fValue > m_fMax)
                {
                    // We do not except an error here, only inconsistent results.
                    fValue = m_fMax;
                    if (MaxValueViolationEvent != null)
                        MaxValueViolationEvent();
                }
            }

            m_fValue = fValue;

            // Text is always rebuilt from the stored, clamped value.
            SetText(GetValue());
        } // SetValue

        /// <summary>
        /// Public, and changes only Text, so calling it directly can make Text differ from
        /// GetValue.
        /// </summary>
        public void SetText(float fValue)
        {
            if (!DisplayValueAsInteger)
            {
                // "N" uses the current culture, e.g. 1234.5 becomes "1,234.50" under en-US.
                Text = fValue.ToString("N");
                return;
            }

            // Need to convert in case we need only integer display
            int intValue = (int)fValue;  // This will clip the number without rounding
            // For example 3.9 shows as "3" and -3.9 as "-3".
            Text = intValue.ToString();
        }

        /// <summary>
        /// Whether or not this Button is editable.
        /// </summary>
        [Description("Whether or not this Button is editable."), Category("Layout"), RefreshProperties(RefreshProperties.Repaint)]
        public bool Editable
        {
            get
            {
                // Every state other than Inactive counts as editable.
                if (EControlState == EState.Inactive)
                    return false;

                return true;
            }
            set
            {
                // Only the Inactive and Active states are switched, each switch adding or removing
                // one click subscription; from any other state only Refresh happens.
                if (value == true && EControlState == EState.Inactive)
                {
                    EControlState = EState.Active;
                    Click += new EventHandler(BtnNumericEditable_Click);
                }
                else
                {
                    if (value == false && EControlState == EState.Active)
                    {
                        EControlState = EState.Inactive;
                        Click -= new EventHandler(BtnNumericEditable_Click);
                    }
                }

                Refresh();
            }
        } // Editable

        /// <summary>
        /// Whether or not this Button IS ALWAYS selected.
        /// </summary>
        [Description("This button cannot be selected by default."), Category("Layout"), RefreshProperties(RefreshProperties.Repaint)]
        public override bool Selected
        {
            // Only the getter is overridden, so assignments in BtnNumericEditable_Click reach the
            // base setter while reads here always return false.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Function responds correctly to button clicks depending on whether or not
        /// this button is in editable mode or not.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e)
        {
            // Stops the Click event, and with it the keypad, while Inactive.
            if (EControlState != EState.Inactive)
                base.OnClick(e);
        } // OnClick

        /// <summary>
        /// Screen for setting various settings.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void BtnNumericEditable_Click(object sender, EventArgs e)
        {
            if (EControlState != EState.Inactive)
            {
                // A hidden control never opens the keypad.
                if (Visible == false)
                    return;

                Selected = true;

                // NegativeInfinity marks text that is empty or fails the culture-dependent parse;
                // the keypad then opens without a preset value.
                float fPreviousValue = float.NegativeInfinity;
                if (Text.Length != 0)
                {
                    try
                    {
                        fPreviousValue = (float)Convert.ToDouble(Text);
                    }
                    catch
                    {
                    }
                }

                DlgNumericKeyPad dlgKeyPad = new DlgNumericKeyPad();
                dlgKeyPad.NegativeMode = NegativeMode;
                if (DisplayValueAsInteger)
                {
                    if (fPreviousValue != float.NegativeInfinity)
                    {
                        // Convert.ToInt32 rounds to nearest with ties to even, so 2.5 gives 2 and
                        // 3.5 gives 4.
                        dlgKeyPad.SetValue(Convert.ToInt32(fPreviousValue));
                    }

                    dlgKeyPad.IntegerMode = true;
                }
                else
                {
                    if (fPreviousValue != float.NegativeInfinity)
                    {
                        // Passes the formatted text itself, e.g. "1,234.50", rather than the
                        // parsed number.
                        dlgKeyPad.SetValue(Text);
                    }
                    dlgKeyPad.IntegerMode = false;
                }

                dlgKeyPad.EnterButtonClicked += new DlgNumericKeyPad.EnterButtonClickedDelegate(dlgKeyPad_EnterButtonClicked);
                // ShowDialog blocks until the keypad closes; the Enter handler can run before
                // then, and Selected is reset only afterwards.
                dlgKeyPad.ShowDialog();

                Selected = false;
            }
        } // BtnNumericEditable_Click

        protected virtual void dlgKeyPad_EnterButtonClicked(float fKeyPadValue)
        {
            SetValue(fKeyPadValue);
            if (eValueChanged != null)
            {
                // Subscribers get the keypad value as entered, not the clamped value SetValue
                // stored; GetValue returns the stored one.
                eValueChanged(fKeyPadValue);
            }
        } // dlgKeyPad_EnterButtonClicked

        /// <summary>
        /// Within the bounds in force when SetValue last ran.
        /// </summary>
        private float m_fValue;
        /// <summary>
        /// These flags record whether a bound exists, since a float has no unset value.
        /// </summary>
        private bool m_bMaxSet;
        private bool m_bMinSet;
        private float m_fMin;
        private float m_fMax;
        private bool m_bPaintBorder;
        private Color m_borderColor;
        private bool m_bDisplayValueAsInteger;
        private bool m_bAllowNegative;
    }
}
