/*
 * A label that shows a localized "sheet X of Y" text built from two counters. It rebuilds the text
 * whenever either counter changes through a property, SetCurrentSheet or the step methods. Updates
 * may come from any thread, because SetText moves itself onto the control's thread through a
 * private event wired in the constructor.
 */
using AlraLio.UI.Scalable.Control;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AlraLio.Localization;
using AlraLio.Utility;

namespace AlraLio.UI.Scalable.Control
{
	public class LblSheets : ScalableLabel
	{
		private int m_iCurrentSheet;
		private int m_iNumberOfSheets;
		private event GenericEventHandler m_eUpdateText;

		#region Properties
		#region CurrentSheet

		[Category("Custom"),
		Description("The Current Sheet Number"),
		RefreshProperties(RefreshProperties.Repaint)]
		public int CurrentSheet
		{
			get
			{
				return m_iCurrentSheet;
			}
			set
			{
				m_iCurrentSheet = value;
				this.SetText();
			}
		}

		#endregion
		#region MaximumSheet

		[Category("Custom"),
		Description("The Maximum Sheet Number"),
		RefreshProperties(RefreshProperties.Repaint)]
		public int MaximumSheet
		{
			get
			{
				return m_iNumberOfSheets;
			}
			set
			{
				m_iNumberOfSheets = value;
				this.SetText();
			}
		}
		#endregion
		#endregion

		#region Constructors

		public LblSheets()
		{
			InitializeComponent();
			m_eUpdateText += new GenericEventHandler(this.SetText);
			this.SetText();
		}

		#endregion

		#region worker functions
		/// <summary>
		/// Stops at MaximumSheet, so at 5 of 5 a call changes nothing and does not refresh the
		/// text.
		/// </summary>
		public void IncrementSheetNumber()
		{
			if(m_iCurrentSheet < m_iNumberOfSheets)
			{
				m_iCurrentSheet++;
				this.SetText();
			}
		}

		#region " SetCurrentSheet "

		/// <summary>
		/// Stores both counters before a single text refresh, so no text is built from one new
		/// value and one old value.
		/// </summary>
		public void SetCurrentSheet(int iCurrentSheetNumber, int iNumberOfSheets)
		{
			m_iCurrentSheet = iCurrentSheetNumber;
			m_iNumberOfSheets = iNumberOfSheets;
			this.SetText();
		}
		#endregion
		/// <summary>
		/// Never steps below 1, so from sheet 1 the call is ignored.
		/// </summary>
		public void DecrementSheetNumber()
		{
			if(m_iCurrentSheet > 1)
			{
				m_iCurrentSheet--;
				this.SetText();
			}
		}

		#endregion

		#region EventHandlers
		#region " SetText "
		private void SetText()
		{
			// Off the UI thread, the event runs SetText again on the control's own thread, and
			// this call returns without touching Text.
			if(InvokeRequired == true)
			{
				Invoke(m_eUpdateText);
				return;
			}
			
			// For example, current 2 and maximum 5 pass "2" and "5" into the localized pattern.
			this.Text = string.Format(
				ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("LblSheet.SHEET {0} OF {1}"),
				m_iCurrentSheet.ToString(),
				m_iNumberOfSheets.ToString());
		}
		#endregion

		#endregion

		private void InitializeComponent()
		{
            this.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Size = new System.Drawing.Size(200, 100);
		}
	}
}
