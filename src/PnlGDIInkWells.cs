/*
 * Holds a row of PnlGDIInkWell children whose count, size and spacing follow the chosen
 * EInkWellAmount. InitializeInkWells must run before the index-based setters: it removes the
 * previous wells, then creates new ones that are scaled by screen resolution, hidden and wired to
 * forward their clicks. m_pnlInkWells keeps them in creation order, so an index means a position
 * in the row.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Scalable;
using AlraLio.Localization;
using System.Drawing;

namespace AlraLio.UI
{
	public class PnlGDIInkWells : ScalablePanel
	{
		private ArrayList m_pnlInkWells;

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlGDIInkWells));
			this.SuspendLayout();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Name = "PnlGDIInkWells";
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
		}
		#endregion

		public PnlGDIInkWells()
		{
			InitializeComponent();

			m_pnlInkWells = new ArrayList();
		}

		private void RemoveAllInkWellsComponents()
		{
			//Get from the controls collection
			for(int i = 0; i < m_pnlInkWells.Count ; i++)
			{
				Controls.Remove((PnlGDIInkWell)m_pnlInkWells[i]);
			}

			//clear the array list
			m_pnlInkWells.Clear();
		}

		public virtual void InitializeInkWells(EInkWellAmount eInkWellAmount)
		{
			//always first remove the current components
			RemoveAllInkWellsComponents();

			//Initialize for the right amount of ink wells
			switch(eInkWellAmount)
			{
				case EInkWellAmount.INK_WELL_8:
					// Eight 15-unit wells 20 units apart at y 0 cover x 0 to 155. The 12 and 16
					// cases shrink size and step, so their rows end at 167 and 175 and sit 2 or 3
					// units lower. An unmatched value creates no wells.
					CreateInkWells(8, 15, 20, 0);
					break;
				case EInkWellAmount.INK_WELL_12:
					CreateInkWells(12, 13, 14, 2);
					break;
				case EInkWellAmount.INK_WELL_16:
					CreateInkWells(16, 10, 11, 3);
					break;
			}
		}


		private PnlGDIInkWell GetPnlGDIInkWell(int iIndex)
		{
			// iIndex must be below the count created by the last InitializeInkWells; otherwise
			// ArrayList throws ArgumentOutOfRangeException.
			return (PnlGDIInkWell)m_pnlInkWells[iIndex];
		}

		public virtual void SetInkWellVisible(int iIndex, bool bVisible)
		{
			GetPnlGDIInkWell(iIndex).Visible = bVisible;
		}

		public virtual void SetInkWellColor(int iIndex, Color color)
		{
			GetPnlGDIInkWell(iIndex).Color = color;
		}

		public virtual void SetInkWellEmpty(int iIndex, bool bInkWellEmpty)
		{
			GetPnlGDIInkWell(iIndex).InkWellEmpty = bInkWellEmpty;
		}

		private void CreateInkWells(int iAmount, int iInkWellSize, int iXDiffrence, int iYValue)
		{
			double screenScaleFactorX = ScreenResolution.GetScaleFactorX();
			double screenScaleFactorY = ScreenResolution.GetScaleFactorY();

			PnlGDIInkWell pnlTemp = null;

			for(int i = 0; i < iAmount; i++)
			{
				pnlTemp = new PnlGDIInkWell();

				pnlTemp.Size = new Size((int)(iInkWellSize * screenScaleFactorX), (int)(iInkWellSize * screenScaleFactorY));
				pnlTemp.Location = new Point((int)(i * iXDiffrence * screenScaleFactorX), (int)(iYValue * screenScaleFactorY));
				pnlTemp.Click += new EventHandler(InkWellClicked);
				// New wells start hidden until SetInkWellVisible shows them.
				pnlTemp.Visible = false;
				Controls.Add(pnlTemp);

				m_pnlInkWells.Add(pnlTemp);
			}
		}


		private void InkWellClicked(object sender, EventArgs e)
		{
			// Raises this panel's Click with the child's event args, so listeners subscribe once
			// on the container; the clicked child is not passed on.
			OnClick(e);
		}
	}
}
