/*
 * Mirrors a form's KeyPreview flag and KeyDown event, so key handling can be hooked.
 */
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Form
{
    public interface IKeyCallThrough
    {
        bool KeyPreview { get; set; }

        event KeyEventHandler KeyDown;
    }
}
