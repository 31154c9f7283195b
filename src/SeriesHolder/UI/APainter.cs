using System;
using System.Drawing;
using SeriesHolder=AlraLio.UI.SeriesHolder.Data;

namespace AlraLio.UI.SeriesHolder.UI
{
	/// <summary>
	/// Summary description for APainter.
	/// </summary>
	public abstract class APainter
	{
        protected APainter()
        {
        }

        protected bool m_bPaintElementsEnabled = true;

        /// <summary>
        /// Only a setter is exposed, and subclasses decide whether they read the flag.
        /// </summary>
        public virtual bool PaintElementsEnabled
        {
            set
            {
                m_bPaintElementsEnabled = value;
            }
        }

        /// <summary>
        /// Derived painters return the weighted object type they can draw, and Draw checks the
        /// container's object against it.
        /// </summary>
        public abstract Type GetWeightedObjectType();

        /// <summary>
        /// This is what must be implemented by all specialized painter
        /// </summary>
        /// <param name="poc"></param>
        /// <param name="g"></param>
        public abstract void DrawImpl(PanelObjectContainer poc, Graphics g);

        /// <summary>
        /// this method is the one to call in the OnPaint event of a poc.
        /// OnPaint(PaintEventArgs e)
        /// {
        ///     m_Painter.Draw(this, e.Graphics);
        /// }
        /// </summary>
        /// <param name="poc"></param>
        /// <param name="g"></param>
        public void Draw(PanelObjectContainer poc, Graphics g)
        {
            if (poc == null)
            {
                throw new ArgumentNullException("poc");
            }
            if (g == null)
            {
                throw new ArgumentNullException("g");
            }

            // The painter accepts an object whose type is exactly the handled type, implements it
            // as an interface, or derives from it. Any other type throws before DrawImpl runs.
            Type typeWeightedObj = poc.GetWeightedObject().GetType();
            Type typeHandle = this.GetWeightedObjectType();
            if( (typeWeightedObj != typeHandle) && 
                !(
                  new System.Collections.ArrayList(typeWeightedObj.GetInterfaces()).Contains(typeHandle)
                 ) &&
                !typeWeightedObj.IsSubclassOf(typeHandle)
              )
            {
                throw new ApplicationException(String.Format("Invalid type [ {0} ] needed to be of type [ {1} ].", typeWeightedObj, typeHandle));
            }

            DrawImpl(poc, g);
        }
    }
}
