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
		/// Raised with the new state, only when the state changes.
		/// </summary>
		public event Action<bool> CheckBoxCheckedChanged;

		public Checkbox()
		{
			m_btnChecked.Click += OnButtonClick;
			m_btnUnchecked.Click += OnButtonClick;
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
				if (CheckBoxCheckedChanged != null)
				{
					CheckBoxCheckedChanged(value);
				}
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
			}
		}
	}
}
