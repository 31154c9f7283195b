	/*
	 * Tab-page button that stores a tab index and changes its text colour with its state: each
	 * state change copies the matching colour into ForeColor. Both constructors go through
	 * Initialize, which sets the default colours, then the designer layout, then calls the base
	 * Init.
	 */
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using AlraLio.ColorEnumerations;

	namespace AlraLio.UI.Scalable.Control 
	{
		public class BtnTabPage : ScalableButton
		{
			/// <summary>
			/// Stays 0 when the parameterless constructor is used.
			/// </summary>
			int m_iTabPageIndex = 0;

			Color m_clrActiveForeColor;

			Color m_clrSelectedForeColor;
			
			Color m_clrInactiveForeColor;

			public BtnTabPage()
				: base()
			{
				Initialize();
			}
			public BtnTabPage(int iTabPageIndex)
				: base()
			{
				Initialize();

				// Assigned after Initialize, so the field is still 0 while setup runs.
				m_iTabPageIndex = iTabPageIndex;
			}

			public int GetTabPageIndex() { return m_iTabPageIndex; }

			[
			Description("The Color of the Text when control is active"),
			Category("Appearance"),
			RefreshProperties(RefreshProperties.Repaint)
			]
			public Color ForeColorActive
			{
				get { return m_clrActiveForeColor; }
				// Setters only store the colour; ForeColor picks it up at the next OnStateChanged.
				set {m_clrActiveForeColor = value; }
			}
			
			[
			Description("The Color of the Text when control is Selected"),
			Category("Appearance"),
			RefreshProperties(RefreshProperties.Repaint)
			]
			public Color ForeColorSelected
			{
				get { return m_clrSelectedForeColor; }
				set { m_clrSelectedForeColor = value; }
			}


			[
			Description("The Color of the Text when control is Inactive"),
			Category("Appearance"),
			RefreshProperties(RefreshProperties.Repaint)
			]
			public Color ForeColorInactive
			{
				get { return m_clrInactiveForeColor; }
				set { m_clrInactiveForeColor = value; }
			}
			/// <summary> 
			/// Required method for Designer support - do not modify 
			/// the contents of this method with the code editor.
			/// </summary>
			private void InitializeComponent()
			{
				System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnTabPage));
				//
				// m_pictureboxActive
				// 
				this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
				this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
				this.m_pictureboxActive.Name = "m_pictureboxActive";
				// 
				// m_pictureboxInactive
				// 
				this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
				this.m_pictureboxInactive.Name = "m_pictureboxInactive";
				// 
				// m_pictureboxSelected
				// 
				this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
				this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
				this.m_pictureboxSelected.Name = "m_pictureboxSelected";

				this.ForeColor = Color.Black;
				this.Size = new System.Drawing.Size(198, 65);
			}



			protected override void OnStateChanged()
			{
				base.OnStateChanged();
				// Selected and Active get their own colours; any other state uses the inactive
				// colour.
				if (EControlState == EState.Selected)
					this.ForeColor = ForeColorSelected;
				else if (EControlState == EState.Active)
					this.ForeColor = ForeColorActive;
				else
					this.ForeColor = ForeColorInactive;
			}



			private void Initialize()
			{
				// White text when inactive or active, black when selected; ForeColor itself starts
				// black from InitializeComponent.
				this.m_clrInactiveForeColor = Color.White;
				this.m_clrActiveForeColor = Color.White;
				this.m_clrSelectedForeColor = Color.Black;
                InitializeComponent();
                Init();
			}

		}
	}
