/*
 * Button with no skin of its own that re-raises each text change as the parameterless
 * eTextChangedEvent after the base handling runs.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace AlraLio.UI.Scalable.Control
{
    public class BtnDirectoryBrowser : ScalableButton
    {
        public delegate void TextChangedEventHandler();
        public virtual event TextChangedEventHandler eTextChangedEvent;

        public BtnDirectoryBrowser()
            : base()
        {
            Init();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            // Skipped when nobody has subscribed, which leaves the event null.
            if(eTextChangedEvent!=null)
            {
                eTextChangedEvent();
            }
        }
    }
}
