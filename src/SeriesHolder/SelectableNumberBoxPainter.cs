/*
 * Paints one numbered step box of a series. It reads the box's index from its
 * WeightedObjectWithIndex and decides the highlight from the start and end of the shared
 * SelectorBusinessLogic. Each box gets light-gray strips in its side padding, then a filled
 * rectangle with its one-based number, then a border. The fill, text colour and border pen depend
 * on whether the index is selected and on the inherited enabled flag.
 */
using System;
using System.Drawing;
using AlraLio.UI.SeriesHolder.Data;
using AlraLio.UI.SeriesHolder.UI;

namespace AlraLio.UI.SeriesHolder
{
    public class SelectableNumberBoxPainter : APainter
    {
        /// <summary>
        /// The painter only reads the selection, so whoever owns the selector must update it before
        /// a repaint for the highlight to change.
        /// </summary>
        private SelectorBusinessLogic m_Selector;
        private System.Drawing.Pen m_BorderPen;
        private System.Drawing.Pen m_BorderDisabledPen;
        private System.Drawing.Brush m_SelectedBrush;
        private System.Drawing.Brush m_DisabledBrush;
        private System.Drawing.Brush m_DisabledSelectedBrush;
        private System.Drawing.Brush m_UnSelectedBrush;
        private int m_iPenSize = 2;
        private Color m_SelectedTextColor = Color.White;
        private Color m_UnSelectedTextColor = Color.Black;
        private Color m_SelectedBoxColor = System.Drawing.Color.FromArgb(0x35, 0x65, 0x91);
        private Color m_DisabledBoxColor = Color.FromArgb(0xcd, 0xcd, 0xcd);
        private Color m_DisabledSelectedBoxColor = Color.Gray;
        private Color m_UnSelectedBoxColor = Color.White;
              
        private const int m_iPadding = 5; //pad either side of the numbers.


        /// <summary>
        /// Pens and brushes are built once here from the colour fields and reused on every draw.
        /// </summary>
        public SelectableNumberBoxPainter(SelectorBusinessLogic selector)
        {
            m_Selector = selector;
            m_BorderPen = new System.Drawing.Pen(Color.Black, m_iPenSize);
            m_BorderDisabledPen = new System.Drawing.Pen(Color.DarkGray, m_iPenSize);
            m_UnSelectedBrush = new System.Drawing.SolidBrush(m_UnSelectedBoxColor);
            m_SelectedBrush = new System.Drawing.SolidBrush(m_SelectedBoxColor);
            m_DisabledBrush = new System.Drawing.SolidBrush(m_DisabledBoxColor);
            m_DisabledSelectedBrush = new System.Drawing.SolidBrush(m_DisabledSelectedBoxColor);
        }

        #region APainter Members

        /// <summary>
        /// DrawImpl casts the object with as and calls GetIndex on the result, so it relies on
        /// receiving this type.
        /// </summary>
        public override Type GetWeightedObjectType()
        {
            return typeof(WeightedObjectWithIndex);
        }
    
        public override void DrawImpl(PanelObjectContainer poc, Graphics g)
        {
            int iIndex = (poc.GetWeightedObject() as WeightedObjectWithIndex).GetIndex(); 
            // A box is selected when start <= index <= end; with no selection both bounds are -1,
            // so no index of 0 or above is highlighted.
            bool isSelected = m_Selector.GetStartSelection() <= iIndex && !(m_Selector.GetEndSelection() < iIndex);
            // Indices are zero-based, but the displayed number starts at 1.
            int stepNumber = iIndex + 1;

            g.FillRectangle(new System.Drawing.SolidBrush(Color.LightGray), 0, 0, m_iPadding, poc.Size.Height);
            g.FillRectangle(new System.Drawing.SolidBrush(Color.LightGray), poc.Size.Width - m_iPadding, 0, m_iPadding, poc.Size.Height);


            // Selected boxes get the selected colour with white text when enabled, and gray with
            // black text when disabled. Other boxes get white or the disabled gray, both with
            // black text.
            if (isSelected)
            {
                if (m_bPaintElementsEnabled)
                {
                    FillRectAndText(m_SelectedBrush, m_SelectedTextColor, poc.Size.Width, poc.Size.Height, stepNumber.ToString(), g);
                }
                else
                {
                    FillRectAndText(m_DisabledSelectedBrush, m_UnSelectedTextColor, poc.Size.Width, poc.Size.Height, stepNumber.ToString(), g);
                }
            }
            else
            {
                if (m_bPaintElementsEnabled)
                {
                    FillRectAndText(m_UnSelectedBrush, m_UnSelectedTextColor, poc.Size.Width, poc.Size.Height, stepNumber.ToString(), g);
                }
                else
                {
                    FillRectAndText(m_DisabledBrush, m_UnSelectedTextColor, poc.Size.Width, poc.Size.Height, stepNumber.ToString(), g);
                }
            }

            if (m_bPaintElementsEnabled)
            {
                // For a 40x30 box the border starts at x=5 and is 30 wide and 28 high, matching
                // the fill so the outline frames it. Drawing it last keeps it over the fill.
                g.DrawRectangle(m_BorderPen, m_iPadding, 0, poc.Size.Width - 2 * m_iPadding, poc.Size.Height - m_iPenSize);
            }
            else
            {
                g.DrawRectangle(m_BorderDisabledPen, m_iPadding, 0, poc.Size.Width - 2 * m_iPadding, poc.Size.Height - m_iPenSize);
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// The fill leaves the padding strips uncovered and is shortened by the pen size at the
        /// bottom, while the text is laid out against the full box, padding included.
        /// </summary>
        protected void FillRectAndText(System.Drawing.Brush RectBrush, System.Drawing.Color TextColor,
            int iRecWidth, int iRecHeight, string strboxText, System.Drawing.Graphics g)
        {
            g.FillRectangle(RectBrush, m_iPadding, 0, iRecWidth - 2 * m_iPadding, iRecHeight - m_iPenSize);
            PainterUtility.PaintString(strboxText, TextColor, new System.Drawing.Rectangle(0, 0, iRecWidth, iRecHeight),
                AlraLio.UI.EFontSize.SIZE_12, g);
        }
        #endregion
    }
}
