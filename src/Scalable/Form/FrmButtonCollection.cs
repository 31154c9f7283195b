/*
 * Shows a borderless popup that stacks scalable buttons vertically over a rounded panel and relays
 * their clicks and its own deactivation through two events. SetWidth stores the width in m_Width;
 * InitButtons then centres and stacks the buttons and sizes the client height to fit; OnResize
 * forces the width back to m_Width on every resize. m_Width starts at zero, so SetWidth must come
 * before InitButtons or InitButtons sets a zero client width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AlraLio.Utility;

namespace AlraLio.UI.Scalable.Form
{
	public class FrmButtonCollection : ScalableForm
	{
		private BravoTia.RoundedCornerPanel _roundedBackPanel;

		int m_Width;

		public FrmButtonCollection()
		{
			InitializeComponent();

			BackColor = Color.FromArgb(40, 81, 102);
			// The back color equals the transparency key, so the form itself is see-through and
			// only the rounded panel shows.
			TransparencyKey = Color.FromArgb(40, 81, 102);
			_roundedBackPanel.BackColor = Color.FromArgb(196, 204, 210);
			AdjustFormToUsersResolution();
		}

		#region Public methods

		public virtual void InitButtons(Control.ScalableButton[] buttons)
		{
			if (buttons == null)
			{
				throw new ArgumentNullException(nameof(buttons));
			}

			// Each button starts 4 pixels below the previous one. For example, heights 63 and 72
			// place buttons at y 4 and 71, and the client height becomes 151.
			int y = 4;
			int iMidLine = (int)(Width / 2.0);

			for (int i = 0; i < buttons.Length; i++)
			{
				// Scaling comes first so that centring and stacking use the scaled size; on a
				// 200-wide form a 72-wide button gets x = 100 - 36 = 64.
				buttons[i].Scale();
				int x = iMidLine - (int)(buttons[i].Width / 2.0);
				buttons[i].Location = new Point(x, y);
				y += buttons[i].Height + 4;
				// Calling this twice with the same buttons subscribes the handler twice.
				buttons[i].Click += OnButtonClicked;
			}

			ClientSize = new Size(m_Width, y+4); //+4 to extend rounded rect slightly to bottom of form

			ResizeRoundedPanelToFitForm();

			_roundedBackPanel.Controls.AddRange(buttons);
		}

		#endregion

		#region Private methods

		private void ResizeRoundedPanelToFitForm()
		{
			// The base constructor sets ClientSize before this class creates the panel, so
			// OnResize can arrive while the panel is still null.
			if (_roundedBackPanel == null)
			{
				return;
			}

			_roundedBackPanel.Size = ClientSize;
			_roundedBackPanel.Location = new Point(0, 0);
			_roundedBackPanel.SendToBack();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// Any width change is overridden by the width stored through SetWidth.
			Width = m_Width;
			ResizeRoundedPanelToFitForm();
		}

		private void OnButtonClicked(object sender, EventArgs e)
		{
			// With no subscribers, clicks and deactivation are ignored.
			eButtonClickDelegate?.Invoke(sender, e);
		}

		private void OnLoseFocusDelegate(object sender, EventArgs e)
		{
			eLoseFocusDelegate?.Invoke();
		}

		#endregion

		#region Windows generated code

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmButtonCollection));
			this._roundedBackPanel = new AlraLio.UI.BravoTia.RoundedCornerPanel();
			this.SuspendLayout();
			// 
			// _roundedBackPanel
			// 
			resources.ApplyResources(this._roundedBackPanel, "_roundedBackPanel");
			this._roundedBackPanel.BackColor = System.Drawing.Color.Transparent;
			this._roundedBackPanel.BackGroundImageSelected = null;
			this._roundedBackPanel.BackGroundImageUnSelected = null;
			this._roundedBackPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
			this._roundedBackPanel.DrawBorder = true;
			this._roundedBackPanel.Name = "_roundedBackPanel";
			this._roundedBackPanel.RoundCorners = 10;
			this._roundedBackPanel.Selected = false;
			// 
			// FrmButtonCollection
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))),((int)(((byte)(205)))),((int)(((byte)(205)))));
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this._roundedBackPanel);
			this.Name = "FrmButtonCollection";
			this.ShowInTaskbar = false;
			this.Deactivate += OnLoseFocusDelegate;
			this.ResumeLayout(false);

		}

		#endregion

		#region Threadsafe access methods

		public void SetWidth(int width)
		{
			this.ExecuteOnCreateThread(() =>
			{
				m_Width = width;
				ClientSize = new Size(m_Width, ClientSize.Height); //x value does not seem to get set by width property so you have to use new Size here.
				ResizeRoundedPanelToFitForm();
			});
		}

		#endregion

		#region Delegates

		public delegate void ButtonClickDelegate(object sender, EventArgs e);

		public event ButtonClickDelegate eButtonClickDelegate;

		public delegate void LoseFocusDelegate();

		public event LoseFocusDelegate eLoseFocusDelegate;

		#endregion
	}
}
