using System;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia.Buttons
{
	/// <summary>
	/// A check box that shows BtnCheckedCheckbox when checked and BtnUncheckedCheckbox when not;
	/// a tap toggles it while IsEnabled.
	/// </summary>
	public class Checkbox : ScalablePanel, ICheckbox
	{
		private readonly BtnCheckedCheckbox m_btnChecked = new BtnCheckedCheckbox();
		private readonly BtnUncheckedCheckbox m_btnUnchecked = new BtnUncheckedCheckbox();
		private bool m_bChecked;
		private bool m_bEnabled = true;

		/// <summary>
		/// Raised with the new state when a tap changes it. A change made through IsChecked raises
		/// nothing, so the scoring presets can clear each other without undoing the one tapped.
		/// </summary>
		public event Action<bool> CheckBoxCheckedChanged;

		public Checkbox()
		{
			m_btnChecked.Click += OnButtonClick;
			m_btnUnchecked.Click += OnButtonClick;
			// Both faces keep the top-left corner when the box is resized: Mono moves only the
			// visible one of two floating (unanchored) faces.
			m_btnChecked.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
			m_btnUnchecked.Anchor = m_btnChecked.Anchor;
			Controls.Add(m_btnChecked);
			Controls.Add(m_btnUnchecked);
			Size = m_btnUnchecked.Size;
			ShowState();
		}

		public bool IsChecked
		{
			get { return m_bChecked; }
			set
			{
				if (m_bChecked == value)
				{
					return;
				}
				m_bChecked = value;
				ShowState();
			}
		}

		public bool IsEnabled
		{
			get { return m_bEnabled; }
			set { m_bEnabled = value; }
		}

		private void ShowState()
		{
			m_btnChecked.Visible = m_bChecked;
			m_btnUnchecked.Visible = !m_bChecked;
		}

		private void OnButtonClick(object sender, EventArgs e)
		{
			((ScalableButton)sender).Selected = false;
			if (m_bEnabled)
			{
				IsChecked = !m_bChecked;
				if (CheckBoxCheckedChanged != null)
				{
					CheckBoxCheckedChanged(m_bChecked);
				}
			}
		}
	}
}
