/*
 * Builds screens and controls directly, drives them with Ui.Click or their own methods, and checks
 * the state they report: return statuses, tab indexes, ticked and locked options, and private
 * images read through Ui.Get. The scaling cases set ScreenResolution's target width and height,
 * which are static settings, and reset them in a finally block. They force a garbage collection
 * first, because disposing a form resets those targets.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlraLio.UI.BravoTia;
using AlraLio.UI.BravoTia.Buttons;
using AlraLio.UI.BravoTia.Dialogs;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Scalable.Form;
using AlraLio.UI.Wizard;
using AlraLio.Utility.Application;
using NUnit.Framework;

namespace AlraLio.UI.Tests
{
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class ScreenTests
    {
        /// <summary>
        /// Subclass that records OnNextClicked ran; the flag is set only after the base handler
        /// returns without throwing.
        /// </summary>
        private class EditorsCreate : FrmEditorsCreate
        {
            public bool NextRan;

            protected override void OnNextClicked(object sender, EventArgs e)
            {
                base.OnNextClicked(sender, e);
                NextRan = true;
            }
        }

        [Test]
        public void WizardForwardKeyReturnsForward()
        {
            var wizard = new DlgWizard();
            Ui.OnShown<DlgWizard>(dlg => Ui.Click(dlg, "m_btnForward"));
            wizard.ShowDialog();
            Assert.IsTrue(wizard.GetReturnStatus().bForward);
            // Forward leaves bIsModified true by default; Backward on the same wizard then clears
            // both flags.
            Assert.IsTrue(wizard.GetReturnStatus().bIsModified, "a wizard page reports a change unless it says otherwise");

            Ui.OnShown<DlgWizard>(dlg => Ui.Click(dlg, "m_btnBackward"));
            wizard.ShowDialog();
            Assert.IsFalse(wizard.GetReturnStatus().bForward);
            Assert.IsFalse(wizard.GetReturnStatus().bIsModified);
        }

        [Test]
        public void TabbedPanelTakesFiveTabsAndReportsTheTappedOne()
        {
            var tabs = new ScalableTabbedPanel();
            // Five pages are accepted; a sixth is refused with ArgumentException, and tapping
            // m_btnTabPage2 reports index 2 through the event and SelectedTabPageIndex alike.
            for (int i = 0; i < 5; i++)
            {
                tabs.AddTabPage(new Panel(), "Tab " + i);
            }
            Assert.Throws<ArgumentException>(() => tabs.AddTabPage(new Panel(), "Tab 5"));
            int reported = -1;
            tabs.eTabPageSelected += index => reported = index;
            Ui.Click(tabs, "m_btnTabPage2");
            Assert.AreEqual(2, reported);
            Assert.AreEqual(2, tabs.SelectedTabPageIndex);
        }

        [Test]
        public void TabControlReportsTheTappedHeader()
        {
            var tabs = new AlraLio.UI.BravoTia.TabbedControl.ScalableTabControl();
            tabs.AddTabPage("Inks", new ScalablePanel());
            tabs.AddTabPage("Paper", new ScalablePanel());
            int reported = -1;
            tabs.TabPageSelected += index => reported = index;
            // Taps the second BtnTabHeader among the control's children, which reports index 1.
            Ui.Click(tabs.Controls.OfType<AlraLio.UI.BravoTia.TabbedControl.BtnTabHeader>().ElementAt(1));
            Assert.AreEqual(1, reported);

            // Keeps the first page's content so the test can check that SetTabPage detaches it; if
            // it stayed attached it would cover the replacement.
            var inks = tabs.Controls.OfType<ScalablePanel>().First().Controls[0];
            tabs.SetTabPage(0, "Inks", new ScalablePanel());
            Assert.IsNull(inks.Parent, "the earlier content still covers the new one");

            // Setting the page count to zero must remove every child control.
            tabs.NumberTabPages = 0;
            Assert.AreEqual(0, tabs.Controls.Count);
        }

        [Test]
        public void G7PresetTicksAndLocksItsOptions()
        {
            var options = new FrmScoringOptions();
            Checkbox g7 = Ui.Get<Checkbox>(options, "_chkbxG7Scoring");
            // Controls[1] is the face clicked on an unticked box, as in MessageTests.Toggle;
            // ticking G7 ticks GB solid and disables it, while paper DE stays unticked.
            Ui.Click(g7.Controls[1]);
            Checkbox solid = Ui.Get<Checkbox>(options, "_chkbxGBSolid");
            Assert.IsTrue(g7.IsChecked);
            Assert.IsTrue(solid.IsChecked);
            Assert.IsFalse(solid.Enabled);
            Assert.IsFalse(Ui.Get<Checkbox>(options, "_chkbxPaperDE").IsChecked);

            Checkbox custom = Ui.Get<Checkbox>(options, "_chkbxCustomScoring");
            // Choosing custom scoring unticks G7, enables GB solid again and clears it.
            Ui.Click(custom.Controls[1]);
            Assert.IsTrue(custom.IsChecked);
            Assert.IsFalse(g7.IsChecked);
            Assert.IsTrue(solid.Enabled);
            Assert.IsFalse(solid.IsChecked);

            Ui.OnShown<FrmScoringOptions>(dlg => Ui.Click(dlg, "_btnYes"));
            Assert.AreEqual(DialogResult.Yes, options.ShowDialog());
        }

        [Test]
        public void EditorsFormNextRunsItsHandler()
        {
            using (var form = new EditorsCreate())
            {
                Ui.Click(form, "_btnNext");
                Assert.IsTrue(form.NextRan);
            }
        }

        [Test]
        public void ButtonMenuRaisesItsEventForTheButtonTouched()
        {
            using (var menu = new FrmButtonCollection())
            {
                var first = new BtnNotes();
                var second = new BtnSwap();
                // Width is set before InitButtons; the second button must sit below the first, the
                // notes button carries no text, and the menu's event passes the touched button as
                // sender.
                menu.SetWidth(200);
                menu.InitButtons(new ScalableButton[] { first, second });
                Assert.Greater(second.Top, first.Top);
                Assert.IsEmpty(first.Text, "the notes button paints no size over its picture");
                object touched = null;
                menu.eButtonClickDelegate += (sender, e) => touched = sender;
                Ui.Click(second);
                Assert.AreSame(second, touched);
                // A null button array is refused with ArgumentNullException.
                Assert.Throws<ArgumentNullException>(() => menu.InitButtons(null));
            }
        }

        [Test]
        public void SheetLabelStopsAtTheLastSheet()
        {
            var sheets = new LblSheets();
            // Sheet 2 of 3 incremented twice: the first step reaches 3, the second would pass it,
            // so the number stays at 3 and the text reads SHEET 3 OF 3.
            sheets.SetCurrentSheet(2, 3);
            sheets.IncrementSheetNumber();
            sheets.IncrementSheetNumber();
            Assert.AreEqual(3, sheets.CurrentSheet);
            Assert.AreEqual("SHEET 3 OF 3", sheets.Text);
        }

        [Test]
        public void MeasureButtonShowsTheContinuousMeasurementPicture()
        {
            var measure = new BtnMeasure();
            // Scale and InitIcons run before the switch so the image fields are filled;
            // m_ActiveImage must be the same object as m_imgCmActive when continuous measurement
            // is on and m_imgActive when it is off.
            measure.Scale();
            measure.InitIcons(EApplicationType.View);
            measure.SetContinuousMeasurement(true, EApplicationType.View);
            Assert.AreSame(Ui.Get<Image>(measure, "m_imgCmActive"), Ui.Get<Image>(measure, "m_ActiveImage"));
            measure.SetContinuousMeasurement(false, EApplicationType.View);
            Assert.AreSame(Ui.Get<Image>(measure, "m_imgActive"), Ui.Get<Image>(measure, "m_ActiveImage"));
            // RCM is refused by InitIcons with ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => measure.InitIcons(EApplicationType.RCM));
        }

        [Test]
        public void RadioPanelKeepsOneSelected()
        {
            var panel = new ScalableRadioButtonPanel();
            var first = new AlraLio.UI.Scalable.Control.BtnRadio();
            var second = new AlraLio.UI.Scalable.Control.BtnRadio();
            panel.Controls.Add(first);
            panel.Controls.Add(second);
            panel.SetAsSelected(0);
            // Selecting index 1 after 0 clears the first button, so only one stays selected.
            panel.SetAsSelected(1);
            Assert.IsFalse(first.Selected);
            Assert.IsTrue(second.Selected);
        }

        [Test]
        public void DialogShrinksForASmallerScreen()
        {
            // Disposing any form resets the targets, so earlier tests' forms are finalized first.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // A 1280 x 1024 screen seen from the 1920 x 1080 one the tests run on.
            ScreenResolution.TargetScreenWidth = ScreenResolution.GetCurrentScreenWidth() * 1920 / 1280;
            ScreenResolution.TargetScreenHeight = ScreenResolution.GetCurrentScreenHeight() * 1080 / 1024;
            try
            {
                using (var dlg = new DlgTemplateSmall())
                {
                    // The expected size is taken from the unscaled client size times each factor,
                    // truncated to int, before AdjustFormToUsersResolution changes it.
                    Size expected = new Size((int)(dlg.ClientSize.Width * ScreenResolution.GetScaleFactorX()),
                        (int)(dlg.ClientSize.Height * ScreenResolution.GetScaleFactorY()));
                    dlg.AdjustFormToUsersResolution();
                    Assert.AreEqual(expected, dlg.ClientSize);
                    Assert.Less(ScreenResolution.GetScaleFactorX(), 1.0);
                }
            }
            finally
            {
                // Overrides are reset even when an assert fails so later tests see the real
                // screen.
                ScreenResolution.ResetScalingOverrides();
            }
        }
    
        [Test]
        public void ChartPdfAndProgressWrappersScaleWithTheScreen()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // All three wrappers start at 300 x 200 and the targets are twice the current screen,
            // so each must halve to 150 x 100 once SaveCurrentLocationAsOriginal has recorded its
            // starting geometry and Scale has run.
            IScalable[] wrappers = { new ScalableGraph { Size = new Size(300, 200) }, new ScalablePDFViewer { Size = new Size(300, 200) },
                new ScalableSPB { Size = new Size(300, 200) } };
            ScreenResolution.TargetScreenWidth = ScreenResolution.GetCurrentScreenWidth() * 2;
            ScreenResolution.TargetScreenHeight = ScreenResolution.GetCurrentScreenHeight() * 2;
            try
            {
                foreach (IScalable wrapper in wrappers)
                {
                    wrapper.SaveCurrentLocationAsOriginal();
                    wrapper.Scale();
                    Assert.AreEqual(new Size(150, 100), ((Control)wrapper).ClientSize, wrapper.GetType().Name);
                }
                // The graph wrapper must still expose its chart viewer after scaling.
                Assert.IsNotNull(((ScalableGraph)wrappers[0]).GetChartViewer());
            }
            finally
            {
                ScreenResolution.ResetScalingOverrides();
            }
        }
    }
}
