/*
 * Checks scalable state buttons: a click toggles Selected on and off, disabling sets InActive, and
 * Scale resizes a button for a target screen twice the current one, resetting the override in a
 * finally block.
 */
using System.Drawing;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;
using NUnit.Framework;

namespace AlraLio.UI.Tests
{
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class StateButtonTests
    {
        [Test]
        public void ClickTogglesSelectedAndDisablingShowsInactive()
        {
            using (var button = new BtnOK())
            {
                Assert.IsFalse(button.Selected);
                Ui.Click(button);
                Assert.IsTrue(button.Selected);
                Ui.Click(button);
                Assert.IsFalse(button.Selected);

                button.Enabled = false;
                // InActive follows Enabled in both directions.
                Assert.IsTrue(button.InActive);
                button.Enabled = true;
                Assert.IsFalse(button.InActive);
            }

            using (var pageDown = new BtnPageDown())
            {
                Ui.Click(pageDown);
                // BtnPageDown also takes the selected state on a click.
                Assert.IsTrue(pageDown.Selected, "the page-down button has a selected picture");
            }
        }

        [Test]
        public void ScaleResizesToTheScreen()
        {
            // Earlier forms are collected and finalized first, as in ScreenTests, so none resets
            // the targets during this test.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            using (var button = new BtnOK())
            {
                ScreenResolution.TargetScreenWidth = ScreenResolution.GetCurrentScreenWidth() * 2;
                ScreenResolution.TargetScreenHeight = ScreenResolution.GetCurrentScreenHeight() * 2;
                try
                {
                    button.Scale();
                    // With the target screen doubled in both directions the button must end at 31
                    // x 31.
                    Assert.AreEqual(new Size(31, 31), button.ClientSize);
                }
                finally
                {
                    ScreenResolution.ResetScalingOverrides();
                }
            }
        }
    }
}
