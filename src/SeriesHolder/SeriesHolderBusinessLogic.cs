using System.Windows.Forms;

using AlraLio.Utility.Convertors;
using AlraLio.UI.SeriesHolder.Data;

namespace AlraLio.UI.SeriesHolder
{
    public class SeriesHolderBusinessLogic
    {
        protected IWeightedObjectArrayList m_WeightedArrayList;
        protected ScreenConvertor m_Convertor;
        protected int m_iComponentSizeInPixel;
        protected int m_iStartIndex;
        protected int m_iEndIndex;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="weightedArrayList"></param>
        /// <param name="iComponentSizeInPixel"></param>
        public SeriesHolderBusinessLogic(IWeightedObjectArrayList weightedArrayList, int iComponentSizeInPixel)
        {
            Init(weightedArrayList, iComponentSizeInPixel);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="weightedArrayList"></param>
        /// <param name="iComponentSizeInPixel"></param>
        public SeriesHolderBusinessLogic(IWeightedObjectArrayList weightedArrayList, int iComponentSizeInPixel, int iStartIndex, int iEndIndex)
        {
            Init(weightedArrayList, iComponentSizeInPixel, iStartIndex, iEndIndex);
        }

        /// <summary>
        /// designated initializer
        /// </summary>
        /// <param name="weightedArrayList"></param>
        /// <param name="iComponentSizeInPixel"></param>
        public void Init(IWeightedObjectArrayList weightedArrayList, int iComponentSizeInPixel, int iStartIndex, int iEndIndex)
        {
            m_iComponentSizeInPixel = iComponentSizeInPixel;
            m_WeightedArrayList = weightedArrayList;
            // The converter scales the summed weight of the items from iStartIndex to iEndIndex
            // onto the component size; with 4 items of weight 1 and 200 pixels, each item is 50
            // pixels wide.
            m_Convertor = new ScreenConvertor(m_iComponentSizeInPixel, WeightCalculator.CalculateWeight(weightedArrayList, iStartIndex, iEndIndex));
            m_iStartIndex = iStartIndex;
            m_iEndIndex = iEndIndex;
        }

        /// <summary>
        /// designated initializer
        /// </summary>
        /// <param name="weightedArrayList"></param>
        /// <param name="iComponentSizeInPixel"></param>
        public void Init(IWeightedObjectArrayList weightedArrayList, int iComponentSizeInPixel)
        {
            m_iComponentSizeInPixel = iComponentSizeInPixel;
            m_WeightedArrayList = weightedArrayList;
            // Without an explicit range the whole list is scaled, and the start and end indices
            // keep whatever values they already had.
            m_Convertor = new ScreenConvertor(m_iComponentSizeInPixel, WeightCalculator.CalculateTotalWeight(weightedArrayList));
        }


        public int GetStartIndex()
        {
            return m_iStartIndex;
        }

        public int GetEndIndex()
        {
            return m_iEndIndex;
        }

        /// <summary>
        /// return the width in pixels of the element indexed by iIndex
        /// </summary>
        /// <param name="iIndex"></param>
        /// <returns></returns>
        public int GetWidth(int iIndex)
        {
            // Converts the weight of one item to pixels through the same converter used for the
            // whole span, so the widths of a span add up to about the component size.
            return m_Convertor.ConvertToScreenPixel(((SeriesHolder.Data.IWeightedObject)m_WeightedArrayList.GetArrayList()[iIndex]).GetWeight());
        }

        /// <summary>
        /// return a pixel position based on a screen object identified by ist index
        /// </summary>
        /// <param name="iIndex"></param>
        /// <param name="iIndexStart"></param>
        /// <returns></returns>
        public int GetStartFrom(int iIndex, int iIndexStart)
        {
            // Returns 0 when the item is at or before the first shown item, so the first visible
            // item starts at the left edge.
            if (iIndex == iIndexStart && iIndexStart == 0 || iIndexStart >= iIndex)
            {
                return 0;
            }

            // Sums the weights from iIndexStart up to the item just before iIndex; with weights 1,
            // 2, 3, the item at index 2 counted from 0 starts after a weight of 3.
            double buff = WeightCalculator.CalculateWeight(m_WeightedArrayList, iIndexStart, iIndex - 1);
            return m_Convertor.ConvertToScreenPixel(buff);
        }

        public int GetSmallPatchStartFrom(int iIndex, int iIndexStart)
        {
            if (iIndex == iIndexStart && iIndexStart == 0 || iIndexStart >= iIndex)
            {
                return 0;
            }

            // Small patches have a fixed step of 30 pixels per index, and their weights are
            // ignored.
            return (iIndex - iIndexStart) * 30;
        }

        /// <summary>
        /// return the index of the object that is located at the given pixel position
        /// </summary>
        /// <param name="iPixelPos"></param>
        /// <returns></returns>
        public int GetIndexAtPosition(int iPixelPos)
        {
            return GetIndexAtPositionFrom(iPixelPos, 0);
        }

        /// <summary>
        /// return the index of the object that is located at the given pixel position starting at
        /// the iIndexStart and up to the maximum size of the collection
        /// </summary>
        /// <param name="iPixelPos"></param>
        /// <returns></returns>
        public int GetIndexAtPositionFrom(int iPixelPos, int iIndexStart)
        {
            // Linear search that recomputes each start offset, so the cost grows with the square
            // of the number of items.
            for(int i=iIndexStart; i<m_WeightedArrayList.GetArrayList().Count; i++)
            {
                if (iPixelPos >= GetStartFrom(i, iIndexStart) && iPixelPos < GetStartFrom(i, iIndexStart) + GetWidth(i))
                {
                    return i;
                }
            }
            // -1 means no item covers the pixel, for example a pixel past the last item or a
            // negative pixel.
            return -1;
        }

        public int GetIndexAtPositionFromReverse(int iPixelPos, int iIndexStart)
        {
            // Mirrors the found index for lists shown in reverse order; with 10 items, a hit on
            // index 2 gives 7.
            int iReversePosition = m_WeightedArrayList.GetArrayList().Count - 1;
            int iSucceedPosition = GetIndexAtPositionFrom(iPixelPos, iIndexStart);
            if( iSucceedPosition >= 0 )
            {
                return iReversePosition - iSucceedPosition;
            }

            // A miss is passed through unchanged as -1.
            return iSucceedPosition;
        }
    }
}
