/*
 * Tests of the series holder with its selection logics, of the ink well button and of the
 * actual-difference plot. Holder adds a strip of equally weighted patches to the caller form and
 * wires it to the given logic with no selector or tick painting. Patch finds a patch by its place
 * on screen. Taps reach the logic, and the tests read the selection back from it.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlraLio.UI.SeriesHolder;
using AlraLio.UI.SeriesHolder.Data;
using AlraLio.UI.SeriesHolder.UI;
using AlraLio.UI.Scalable.Control;
using NUnit.Framework;

namespace AlraLio.UI.Tests
{
    [TestFixture]
    public class SelectorTests : CallerFormFixture
    {
        /// <summary>
        /// The holder is added to the form before InitializeMembers; the last two arguments select
        /// the whole range 0..patches - 1.
        /// </summary>
        private SeriesHolderUserControl Holder(SelectorBusinessLogic logic, int patches)
        {
            var holder = new SeriesHolderUserControl { Size = new Size(500, 80) };
            m_parent.Controls.Add(holder);
            holder.InitializeMembers(new IdenticalWeightedObjectArrayList(patches), new PainterColor(Color.SteelBlue),
                new SeriesSelectorPainterNone(), new TickPainterNone(), logic, 0, patches - 1);
            return holder;
        }

        private static PanelObjectContainer Patch(SeriesHolderUserControl holder, int index)
        {
            // Sorting by Left makes the index the position on screen, whatever the order of the
            // children.
            return holder.Controls.OfType<PanelObjectContainer>().OrderBy(patch => patch.Left).ElementAt(index);
        }

        [Test]
        public void OneStepWindowFollowsTheTappedPatchAndShiftsRight()
        {
            var logic = new OneStepSelectorBusinessLogic(10, 3);
            SeriesHolderUserControl holder = Holder(logic, 10);
            int selections = 0;
            holder.eElementSelected += () => selections++;
            // A press on patch 4 centres the 3-wide window on it, from 4 - 1 = 3 to 4 + 1 = 5, and
            // raises one selection event.
            Ui.Press(Patch(holder, 4));
            Assert.AreEqual(1, selections);
            Assert.AreEqual(new[] { 3, 5 }, new[] { logic.GetStartSelection(), logic.GetEndSelection() });

            var shifter = new ButtonShifterRight();
            shifter.Plug(logic);
            // The right shifter moves both ends by one, from 3..5 to 4..6.
            Ui.Click(shifter);
            Assert.AreEqual(new[] { 4, 6 }, new[] { logic.GetStartSelection(), logic.GetEndSelection() });
            // A start of 5 after an end of 4 is refused with ArgumentException.
            Assert.Throws<System.ArgumentException>(() => holder.InitializeMembers(new IdenticalWeightedObjectArrayList(10),
                new PainterColor(Color.SteelBlue), new SeriesSelectorPainterNone(), new TickPainterNone(), logic, 5, 4));
        }

        [Test]
        public void TwoStepsSelectFromTheFirstTapToTheSecond()
        {
            var logic = new TwoStepsSelectorBusinessLogic(10);
            SeriesHolderUserControl holder = Holder(logic, 10);
            Ui.Press(Patch(holder, 5));
            Ui.Press(Patch(holder, 2));
            // The taps go to 5 and then 2, and the selection runs from the lower to the higher,
            // 2..5.
            Assert.AreEqual(new[] { 2, 5 }, new[] { logic.GetStartSelection(), logic.GetEndSelection() });
        }

        [Test]
        public void InkWellReportsItsNumber()
        {
            var well = new BtnInkWell("Process", "Cyan", Color.Cyan, 3);
            int reported = 0;
            string name = null;
            // The handler keeps the number and the colour name that the well was built with.
            well.InkWellClicked += (number, colorName, group) => { reported = number; name = colorName; };
            m_parent.Controls.Add(well);
            Ui.Click(well);
            Assert.AreEqual(3, reported);
            Assert.AreEqual("Cyan", name);
        }

        [Test]
        public void PlotDrawsTheActualArrowWhereItsValueLies()
        {
            // On a 501-pixel width, a range of 0..100 puts 60 near x = 300 and 20 near x = 100.
            // The checks sample one pixel at each of these, plus one at x = 200 between them that
            // stays white.
            var plot = new PnlActualDifferencePlot
            {
                Size = new Size(501, 51), BackColor = Color.White, ActualTickColor = Color.Lime,
                RangeLeft = 0, RangeRight = 100, ActualValue = 60, ExpectedValue = 20
            };
            using (var bitmap = new Bitmap(501, 51))
            {
                plot.DrawToBitmap(bitmap, new Rectangle(0, 0, 501, 51));
                Assert.AreEqual(Color.Lime.ToArgb(), bitmap.GetPixel(299, 12).ToArgb(), "the arrow at 60 of 0..100");
                Assert.AreEqual(Color.Black.ToArgb(), bitmap.GetPixel(103, 12).ToArgb(), "the expected mark at 20");
                Assert.AreEqual(Color.White.ToArgb(), bitmap.GetPixel(200, 12).ToArgb());
            }
        }
    }
}
