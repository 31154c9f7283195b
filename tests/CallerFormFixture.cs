using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;

namespace AlraLio.UI.Tests
{
    /// <summary>
    /// The caller's own shown form, which the dialogs and controls under test belong to.
    /// </summary>
    [Apartment(System.Threading.ApartmentState.STA)]
    public abstract class CallerFormFixture
    {
        protected Form m_parent;

        [SetUp]
        public void ShowCallerForm()
        {
            m_parent = new Form { ClientSize = new Size(1000, 900) };
            m_parent.Show();
        }

        [TearDown]
        public void CloseCallerForm()
        {
            m_parent.Dispose();
        }
    }
}
