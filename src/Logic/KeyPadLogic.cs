using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace AlraLio.UI.Logic
{
	/// <summary>
	/// Nothing here throws this exception; AddSeparator ignores a repeated separator.
	/// </summary>
	public class SeparatorAlreadySetException : Exception{}

	/// <summary>
	/// Holds the value typed on the keypad.  The class takes a float value
	/// and outputs a float value.  It can increment the last digit of the
	/// floating point, limits the floating point and defines the behaviour
	/// when inserting a separator.
	/// </summary>
	public class KeyPadLogic
	{
		private const string MINUS_SIGN = "-";
		private readonly StringBuilder m_strbuildValue;
		private bool m_bIntegerMode;
		private bool m_bNegativeMode;
		/// <summary>
		/// True until the first key press or step, so the first digit, separator or sign replaces
		/// the shown value instead of extending it.
		/// </summary>
		private bool m_bFirstInput;

		#region Public methods
		public KeyPadLogic()
		{
			m_strbuildValue = new StringBuilder();
			m_bIntegerMode = false;
			m_bNegativeMode = false;
			m_bFirstInput = true;
		}
		public KeyPadLogic( float fInitVal ):this()
		{
			// Uses the current culture, which matches the separator that GetKeyPadSeparator
			// returns.
			m_strbuildValue.Append(fInitVal.ToString());
		}

		public string GetKeyPadSeparator()
		{
            // The number decimal separator, which ToString and Convert.ToDouble use; every
            // separator search in this class depends on this one value.
            return NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
        }

		#region Public properties
		public bool IntegerMode
		{
			get { return m_bIntegerMode; }
			set { m_bIntegerMode = value; }
		}

		public bool NegativeMode
		{
			get { return m_bNegativeMode; }
			set { m_bNegativeMode = value; }
		}
		#endregion

		/// <summary>
		/// This function takes a string value.  This string value is the new value
		/// of the textbox.  It must first clear all the numbers in the StringBuilder.
		/// Then append the string value.
		/// </summary>
		/// <param name="strValue">It's the current</param>
		public void SetValue( string strValue )
		{
			if( (! this.NegativeMode) && (Convert.ToDouble(strValue) < 0) )
			{
				throw new ArgumentException("Argument cannot be negative");
			}
			this.Clear();
			m_strbuildValue.Append(strValue);
		}
		/// <summary>
		/// This function takes a SetValue
		/// </summary>
        /// <param name="fValue">Float value</param>
		public void SetValue( float fValue )
		{
			if( (! this.NegativeMode) && (fValue < 0) )
			{
				throw new ArgumentException("Argument cannot be negative");
			}

			// Clear the text first.
			this.Clear();

			// Append the number entered by the users through the keypad.
			m_strbuildValue.Append(fValue.ToString());
		}
		public void SetValue( int iValue )
		{
			if( (! this.NegativeMode) && (iValue < 0) )
			{
				throw new ArgumentException("Argument cannot be negative");
			}

			// Clear the text first.
			this.Clear();

			// Append the number entered by the users through the keypad.
			m_strbuildValue.Append(iValue.ToString());
		}
		public string GetValueString()
		{
			return m_strbuildValue.ToString();
		}
		public float GetValue()
		{
			return (float) GetConvertedValue();
		}
		public int GetStringLength()
		{
			return m_strbuildValue.Length;
		}
		#endregion Public methods
		
		#region Private methods
		private double GetConvertedValue()
		{
			return GetConvertedValue(GetValueString());
		}

		private static double GetConvertedValue(string strValLocalNotAware)
		{
			try
			{
				// Partial input such as "-" or "0," can't be parsed; it reads as 0 until more
				// digits arrive.
				return Convert.ToDouble(strValLocalNotAware);
			}
			catch (FormatException)
			{
				//No need to Log: this only happens because the value is temporarely unparseable, but response is dynamic
				return 0;
			}
		}

		/// <summary>
		/// AddNumber method handles the input of numbers from the keypad.
		/// 
		/// There are two instances:
		/// (1) IntegerMode == false (2) IntegerMode == true;
		/// 
		/// If IntegerMode == true,
		/// the integer component must not be longer than Width = 4.
		/// 
		/// If IntegerMode == false,
		///		We need to check whether the separator have been entered.
		/// <code>
		/// if( ! this.IsSeparatorExist() )
		/// {
		///		// Integer component must not be more than Width = 4.
		///		if( strbuildValue.ToString().Length &lt; WidthToken )
		///		{
		///			// Save the number to the value
		///		}
		/// }
		/// </code>
        /// <para>Also checks if negative is enabled.  That case, the width includes
        /// the negative sign.</para>
		/// <para>If the separator exist, then we need to see
		/// where the separator exist inside the string builder.  Then take
		/// it's difference between the length of the string, the separator index
		/// int and the number of the Decimal Places.
		/// </para>
		/// </summary>
		/// <param name="iNumber">the number key used for input</param>
		public void AddNumber( int iNumber )
		{
			this.ClearScreenOnFirstInput();
			// The limit covers the whole string, including the sign and the separator.
			int iWidthToken = this.GetValidStringSize();

			// Check to see if it exceed the allotted size
			if( this.GetStringLength() < iWidthToken )
			{
				// Append the number entered by the users through the keypad.
				m_strbuildValue.Append(iNumber.ToString());
			}
		}

		private int GetValidStringSize()
		{
			int iToken = 0;
			if( this.IntegerMode )
			{
				iToken += this.GetValidDigitsNoSeparator();
			}
			else
			{
				iToken += this.GetValidDecimalDigits();
			}
			return iToken;
		}

		private int GetValidDigitsNoSeparator()
		{
			// Four integer digits, plus one more when a minus sign is present, e.g. "-1234" is the
			// longest integer input.
			int iToken = 4;
			if( this.IsNegativeExist() )
			{
				iToken += MINUS_SIGN.Length;
			}
			return iToken;
		}

		private int GetValidDecimalDigits()
		{
			if( ! this.IsSeparatorExist() )
			{
				return this.GetValidDigitsNoSeparator();
			}

			string strSeparator = this.GetKeyPadSeparator();
			int iDecimalPlaces = 2;
			// The limit is the separator index + separator length + 2 decimals + 1. With "12," the
			// limit is 2+1+2+1 = 6, so "12,345" fits, which allows three decimals, not two.
			int iToken = strSeparator.Length + iDecimalPlaces + 1;

			// where is the separator
			int iIndexOfSeparator = m_strbuildValue.ToString().IndexOf(strSeparator);
			iToken += iIndexOfSeparator;

			return iToken;
		}

		/// <summary>
		/// This method handles the inserting of a separator.
		/// If the separator is already present, nothing happens.
		/// </summary>
		public void AddSeparator()
		{
			this.ClearScreenOnFirstInput();

			// Check if we are in integer mode
			if( ! this.IntegerMode )
			{
				// Check if the StringBuilder length == 0, that is there
				// is nothing entered yet.
				if( m_strbuildValue.ToString().Length == 0 )
				{
					// Need to insert '0.' to the text show
					m_strbuildValue.Append("0" + this.GetKeyPadSeparator());
				}
				else if (this.IsSeparatorExist())
				{
					// The separator is already there, do nothing.
				}
				else
				{
					// Now it appends the separator to the string builder, so that
					// it does not need to parse it later when the user click OK.
					m_strbuildValue.Append(this.GetKeyPadSeparator());
				}

			}
		}

		/// <summary>
		/// Clears the StringBuilder.
		/// </summary>
		public void Clear()
		{
			// Only the text is cleared; the first-input flag and the modes are kept.
			m_strbuildValue.Remove(0, m_strbuildValue.Length );
		}

		/// <summary>
		/// This is the primary method used to update the text.
		/// It call the Change the last digit method, pass the StringBuilder
		/// and the integer 1.
		/// </summary>
		public void Increment()
		{
			this.ChangeLastDigit(m_strbuildValue, 1);
		}

		/// <summary>
		/// This is the primary method used to update the text.
		/// It call the Change the last digit method, pass the StringBuilder
		/// and the integer -1.
		/// </summary>
		public void Decrement()
		{
			this.ChangeLastDigit(m_strbuildValue, -1);
		}

		//----------------- Other Private Methods ----------------
		/// <summary>
		/// Power of 10.  Probably not safe to replace Math.Pow(10, x);.
		/// x is the power.
		/// </summary>
		private static int PowerOfTen(int iPow)
		{
			int iResult = 1;
			for( int i = 0; i < iPow; i++)
			{
				iResult *= 10;
			}
			return iResult;
		}
        
        private bool IsSeparatorExist()
		{
			if( m_strbuildValue.Length == 0 )
			{
				return false;
			}

			// Searches the whole string, so with a multi-character separator only an exact match
			// counts.
			return (m_strbuildValue.ToString().IndexOf(this.GetKeyPadSeparator()) == -1 ? false : true);
		}
        
        private bool IsNegativeExist()
        {
            if (m_strbuildValue.Length == 0)
			{
				return false;
			}

            // The minus sign is found anywhere in the string, not only at the front.
            return (m_strbuildValue.ToString().IndexOf(MINUS_SIGN) == -1 ? false : true);
        }

		private bool IsSeparatorAtEnd()
		{
			if( m_strbuildValue.Length == 0 )
			{
				return false;
			}
			// Extract the last character and see if the separator is there.
			return m_strbuildValue.ToString().Substring( m_strbuildValue.ToString().Length - 1, 1)
				.Equals(this.GetKeyPadSeparator());
		}

		// ------ Change Digit Methods -----
		// Internal methods to change the value.
		/// <summary>
		/// This method handles the changing the value.  It adds the given
		/// step to the last digit of the number: to the units if there is
		/// no separator, otherwise to the last decimal place entered.
		/// 
		/// E.g.,  12.37 => 12.38
		/// E.g.,  12 => 13
		/// </summary>
		private void ChangeLastDigit(StringBuilder strbuildValue, int iValue)
		{
			// Pull from the string or Compose the float.
			string strText = m_strbuildValue.ToString();

			// Check if there is anything stored.
			if( strText.Length == 0 )
			{
				// Start from zero'
				strbuildValue.Append(iValue.ToString());
				// Stepping an empty value gives "1" or "-1". This is not range-checked and
				// m_bFirstInput is left unchanged.
				return;
			}
			// Determine if separator at end.
			bool bSeparatorEnd = IsSeparatorAtEnd();

			// Determine if separator exist
			bool bSeparator = this.IsSeparatorExist();

			// Determine where separator exist.
			int iIndexOfSep = strText.IndexOf(GetKeyPadSeparator());

			// Determine the current length of the decimal places.
			// = TotalStringLength - (SeparatorIndex + 1).
			int iDecPlaces = strbuildValue.ToString().Length - iIndexOfSep - 1;

			// Temporarily store the double.
			double dOldVal = iValue; // Cast int to double.
			// For a whole number the step is ±1. With a separator it is scaled to the last decimal
			// entered, e.g. "12,37" gives 1/100.
			double dNewVal;

			// Determine what value to add to the floating value.
			if( bSeparator )
			{
				// Get the power of the number of digits that follows the
				// separator II
				int iMaxDigit = Math.Max(PowerOfTen(strText.Length - iIndexOfSep - 1), 1);
				// Beyond about nine decimals PowerOfTen overflows int, but GetValidDecimalDigits
				// keeps input much shorter than that.
				dOldVal = Convert.ToDouble(iValue)/Convert.ToDouble(iMaxDigit);
			}
			// The current value parses to 0 if it can't be read, so the step is applied from zero.
			dNewVal = this.GetConvertedValue() + dOldVal;

			// Evaluate it before processing.
			if( IsValidValue(dNewVal) )
			{
                // After a successful step, the next key press extends the new value instead of
                // clearing it.
                m_bFirstInput = false;
				// new val is good, can be parsed properly
				// Output to text.
				this.Clear();
				// check if separator at end.
				if( bSeparatorEnd )
				{
					// Add it back on.
					m_strbuildValue.Append(dNewVal + this.GetKeyPadSeparator());
				}
				else if( bSeparator )
				{
					// Cut off the hanging decimals like.
					// 2.34 + 1 = 3.3399999999999999
					// to
					// 2.34 + 1 = 3.34
					string strTrimmed =
						this.TrimStringCorrectNumberOfDecimalPlaces(dNewVal.ToString("F" + iDecPlaces), iDecPlaces);
					strbuildValue.Append(strTrimmed);
				}
				else
				{
					// When the step falls outside the range or the sign rules, the value is left
					// unchanged.
					strbuildValue.Append(dNewVal.ToString() );
				}
			}
		} // end ChangeLastDigit(string strText, int iValue)

		private bool IsValidValue( double dVal )
		{
			// Together with GetValidDigitsNoSeparator, this range keeps stepped values within four
			// integer digits.
			if( (dVal > 9999.99) ||
				(dVal < -9999.99) )
			{
				return false;
			}

			// Negative values are only accepted in negative mode.
			if( !NegativeMode && (dVal < 0) )
			{
				return false;
			}

			// Can't think of any more cases of invalid value.
			return true;
		}

		private string TrimStringCorrectNumberOfDecimalPlaces(string strfloatValue, int iDecimalPlaces)
		{
			int iIndexSep = strfloatValue.IndexOf(this.GetKeyPadSeparator());
			
			// Check if no separator, or decimal places is uninitiallized.
			if ((iIndexSep == -1) || (iDecimalPlaces < 0))
			{
				return strfloatValue;
			}
			
			// Trim that string!
			int iTotalLength = iIndexSep + iDecimalPlaces + 1;
			// If the formatted text has fewer decimals than required, it is returned as it is,
			// without padding.
			if (iTotalLength > strfloatValue.Length)
			{
				return strfloatValue;
			}
			return strfloatValue.Substring(0, iTotalLength);
		}

		/// <summary>
		/// Toggles the plus or minus sign to the beginning of the string
		/// </summary>
		/// <remarks>
		/// There has been some difficulties with a default text box
		/// when there was no MINUS_SIGN, it will throw Exception when the string will be added
		/// to the current text box.
		/// </remarks>
		public void PlusMinusToggle()
		{
			this.ClearScreenOnFirstInput();
			if( !this.NegativeMode )
			{
				return;
			}

			// Only a leading sign is toggled, and Trim is used only for the check. Leading spaces
			// would make Remove(0, 1) delete a space instead.
			if( this.GetValueString().Trim().StartsWith(MINUS_SIGN) )
			{
				// Proceed with removing a MINUS_SIGN
				m_strbuildValue.Remove(0, 1);
				return;
			}

			m_strbuildValue.Insert(0, MINUS_SIGN);
		}

        private void ClearScreenOnFirstInput()
        {
            // The first key press replaces the preloaded value; later presses append to it.
            if (m_bFirstInput)	// Keeps the user input from being lost by the clear operation during undo
            {
                m_bFirstInput = false;
                this.Clear();
            }
        }
        #endregion Private methods
	}
}
