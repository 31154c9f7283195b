/*
 * Tests of several list controls: the scalable list with paging, disabled items, removal and find,
 * its variant with a default key, the list picker dialog, the BravoTia list and the touch list.
 * Each control is added to the shown caller form so that it gets its layout. Rows are reached
 * through private fields of the controls.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using AlraLio.UI.Enums;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.VirtualKeyboard;
using NUnit.Framework;
using BravoTiaListBox = AlraLio.UI.BravoTia.ListBox.ScalableListBox;
using BravoTiaListBoxItem = AlraLio.UI.BravoTia.ListBox.ListBoxItem;

namespace AlraLio.UI.Tests
{
    [TestFixture]
    public class ListBoxTests : CallerFormFixture
    {
        /// <summary>
        /// The eight names fill more than one page, so the paging keys have something to show.
        /// </summary>
        private static readonly string[] Names = { "Cyan", "Magenta", "Yellow", "Black", "Orange", "Green", "Violet", "Red" };

        /// <summary>
        /// Takes the item at that position among the inner list's ScalableListBoxItem children,
        /// which the tests treat as the row shown on screen.
        /// </summary>
        private static ScalableListBoxItem Row(CtrlScalableListBox list, int row)
        {
            return Ui.Get<Control>(list, "m_ListBox").Controls.OfType<ScalableListBoxItem>().ElementAt(row);
        }

        [Test]
        public void ScalableListPagesAndReportsTheTappedItem()
        {
            var list = new CtrlScalableListBox(Names, EListBoxItemType.NORMAL);
            m_parent.Controls.Add(list);
            object reported = null;
            list.ListBoxItemSelected += (sender, e) => reported = list.GetSelectedItem();
            // After one page down, row 1 shows Names[perPage + 1]; with 5 rows a page, for
            // example, that is Names[6], "Violet".
            int perPage = list.VisibleItems;
            Ui.Click(list, "m_btnPageDown");
            Ui.Click(Row(list, 1));
            Assert.AreEqual(Names[perPage + 1], reported.ToString());
        }

        [Test]
        public void ScalableListKeepsAnItemDisabledAndRemovesASelectionPagedAway()
        {
            var list = new CtrlScalableListBox(Names, EListBoxItemType.NORMAL);
            m_parent.Controls.Add(list);
            var box = Ui.Get<ScalableListBox>(list, "m_ListBox");
            // The disabled "Grey" goes after the eight names, so it is the last item of the last
            // page.
            box.AddListBoxItem("Grey", EListBoxItemType.NORMAL, false);
            // This selects Magenta, row 1 of the first page, before the list pages away from it.
            Ui.Click(Row(list, 1));
            while (box.IsPageDnEnabled())
            {
                Ui.Click(list, "m_btnPageDown");
            }
            Assert.IsFalse(Row(list, list.VisibleItems - 1).Enabled, "the disabled last item");
            // Removing the selection takes Magenta out, so it can no longer be selected.
            list.RemoveSelectedItem();
            Assert.IsFalse(box.SelectListBoxObject(Names[1]));
        }

        [Test]
        public void TapOnTheDefaultKeyAboveTheListRaisesItsEvent()
        {
            var list = new CtrlScalableListBoxWithDefaultButton(Names, EListBoxItemType.NORMAL);
            m_parent.Controls.Add(list);
            bool raised = false;
            list.DefaultButtonClick += (sender, e) => raised = true;
            Control key = Ui.Get<Control>(list, "m_btnDefault");
            // The touch goes to whatever child lies at the centre of the key, so it only reaches
            // the key if nothing covers it there.
            Ui.Click(list.GetChildAtPoint(new System.Drawing.Point(key.Left + key.Width / 2, key.Top + key.Height / 2)));
            Assert.IsTrue(raised);
        }

        [Test]
        public void FindNarrowsTheListOnEachKeystroke()
        {
            var list = new CtrlScalableListBox(Names, EListBoxItemType.NORMAL);
            m_parent.Controls.Add(list);
            // Y is typed one tick before Cancel; the list must already be narrowed when Cancel
            // closes the keyboard.
            Ui.OnShownSteps<DlgVirtualKeyboard>(
                dlg => Ui.Click(Ui.Get<Control>(dlg, "m_pnlVirtualKeyboard"), "m_btnY"),
                dlg => Ui.Click(Ui.Get<Control>(dlg, "m_pnlVirtualKeyboard"), "m_btnCancel"));
            Ui.Click(list, "m_btnFind");
            Assert.AreEqual("Yellow", Row(list, 0).GetListBoxObject().ToString());
        }

        [Test]
        public void PickerReturnsTheChosenString()
        {
            var picker = new DlgListPicker();
            picker.SetTitles("INKS", "Inks");
            picker.SetListItems(Names);
            Ui.OnShown<DlgListPicker>(dlg =>
            {
                // Row 2 is Yellow. Close ends ShowDialog, and the choice stays readable
                // afterwards.
                Ui.Click(Row(Ui.Get<CtrlScalableListBox>(dlg, "m_listControl"), 2));
                dlg.Close();
            });
            picker.ShowDialog(m_parent);
            Assert.AreEqual("Yellow", picker.GetSelectedListItem());
        }

        [Test]
        public void BravoTiaListScrollsAndReportsTheTappedItem()
        {
            var list = new BravoTiaListBox { Size = new System.Drawing.Size(400, 200) };
            m_parent.Controls.Add(list);
            list.AddItems(Names.Select(name => new BravoTiaListBoxItem(name)));
            BravoTiaListBoxItem reported = null;
            list.ListBoxItemClicked += item => reported = item;
            Ui.Click(list, "_btnPageDown");
            Control rows = Ui.Get<Control>(list, "_scalableListControl");
            Ui.ClickAt(rows, 10, 5);
            // After one page down, y = 5 hits the top row, which is Magenta, so the list moved
            // down by one item.
            Assert.AreEqual("Magenta", reported.Name);
            Assert.IsTrue(reported.Selected);
        }

        [Test]
        public void TouchListPagesAndReportsTheSelectedIndex()
        {
            var list = new GenericGUI.ListBox.ListBoxTouchScreenScrollUserControl();
            m_parent.Controls.Add(list);
            var data = new ArrayList();
            // Fourteen items are more than the inner list shows at once.
            for (int i = 0; i < 14; i++)
            {
                data.Add("Item " + i);
            }
            list.DataSource = data;
            int reported = -1;
            list.eSelectedEventHandler += index => reported = index;
            Ui.Click(list, "m_btnBottom");
            Ui.Get<ListBox>(list, "m_listBox").SelectedIndex = 1;
            // The reported index counts from the start of the data, not from the inner list: the
            // window starts at item 6, so row 1 is reported as 7.
            Assert.AreEqual(7, reported);

            int before = list.SelectedIndex;
            // 99 is outside 0..13, so the selection keeps its old value.
            list.SelectedIndex = 99;
            Assert.AreEqual(before, list.SelectedIndex, "an index outside the data changes nothing");
        }
    }
}
