/*
 * A numeric editable button that stores the key pad's value directly through SetValue, and owns a
 * components container that it disposes.
 */
namespace AlraLio.UI
{
    using System.ComponentModel;
    using AlraLio.UI.Scalable.Control;

    public class BtnNumericEditableStartingZone : BtnNumericEditable
    {
        public BtnNumericEditableStartingZone()
        {
            this.InitializeComponent();
        }

        protected override void dlgKeyPad_EnterButtonClicked(float fKeyPadValue)
        {
            this.SetValue(fKeyPadValue);
        }

        protected override void Dispose(bool disposing)
        {
            // This runs only on explicit disposal; the container itself is created in
            // InitializeComponent.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
