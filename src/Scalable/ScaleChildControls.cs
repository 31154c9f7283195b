/*
 * Forwards a scaling request to the direct children in a control collection. Only children that
 * implement IScalable are called; other controls are skipped, and children of children are not
 * visited here.
 */
using System.Windows.Forms;

namespace AlraLio.UI.Scalable
{
    public class ScaleChildControls
    {
        public static void Scale(System.Windows.Forms.Control.ControlCollection controls)
        {
            foreach (System.Windows.Forms.Control control in controls)
            {
                if (control is IScalable)
                {
                    (control as IScalable).Scale();
                }
            }
        }

        /// <summary>
        /// Makes the same one-level pass as Scale, asking each IScalable child to store its current
        /// location.
        /// </summary>
        public static void SaveCurrentLocationAsOriginal(System.Windows.Forms.Control.ControlCollection controls)
        {
            foreach (System.Windows.Forms.Control control in controls)
            {
                if (control is IScalable)
                {
                    (control as IScalable).SaveCurrentLocationAsOriginal();
                }
            }
        }
    }
}
