/*
 * Exercises the numeric keypad dialog, the keypad logic behind it and controls that open it. Each
 * case scripts key presses through the Ui helper, then shows the dialog or clicks the control and
 * checks the value handed back. The controls are added to the fixture's parent form m_parent. One
 * case swaps the thread's culture and restores it in a finally block so later tests keep the
 * original.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using AlraLio.ATSII.UI;
using AlraLio.UI.BravoTia;
using AlraLio.UI.Scalable.Control;
using NUnit.Framework;

namespace AlraLio.UI.Tests
{
    [TestFixture]
    public class KeypadTests : CallerFormFixture
    {
        /// <summary>
        /// Targets buttons inside the m_numericKeyPadPanel of a DlgNumericKeyPad, so every call
        /// here scripts the standard keypad rather than the starting-zone one.
        /// </summary>
        private static void PressKeypad(params string[] keys)
        {
            Ui.PressKeys<DlgNumericKeyPad>("m_numericKeyPadPanel", keys);
        }

        [Test]
        public void KeypadEntersADecimalAndRefusesAFifthIntegerDigit()
        {
            // Keys 1, 2, dot, 5 then Enter, typed over a starting "0", must come back as 12.5 with
            // HasResult set.
            PressKeypad("m_btnKey1", "m_btnKey2", "m_btnKeyDot", "m_btnKey5", "m_btnKeyEnter");
            NumbericKeyPadShowerResult result = new NumericKeyPadShower().ShowDialog("0");
            Assert.IsTrue(result.HasResult);
            Assert.AreEqual(12.5, result.Result, 1e-6);

            // Clr empties the field first; five integer digits are typed, and the expected 1234
            // shows the fifth is refused.
            PressKeypad("m_btnKeyClr", "m_btnKey1", "m_btnKey2", "m_btnKey3", "m_btnKey4", "m_btnKey5", "m_btnKeyEnter");
            Assert.AreEqual(1234, new NumericKeyPadShower().ShowDialog("0").Result, 1e-6);

            // Enter with no edits on a starting "7" must report no result, so HasResult tells a
            // real edit apart from a plain confirm.
            PressKeypad("m_btnKeyEnter");
            Assert.IsFalse(new NumericKeyPadShower().ShowDialog("7").HasResult, "an unchanged value is no result");

            // 1.234 typed, then Up gives 1.235, so Up adds one to the third decimal place.
            PressKeypad("m_btnKeyClr", "m_btnKey1", "m_btnKeyDot", "m_btnKey2", "m_btnKey3", "m_btnKey4", "m_btnKeyBoardUpArrow", "m_btnKeyEnter");
            Assert.AreEqual(1.235, new NumericKeyPadShower().ShowDialog("0").Result, 1e-6, "Up steps the third decimal");

            // Drives KeyPadLogic directly, building the value with its own separator so the check
            // holds in any culture; 1555.5 incremented must read back as 1555.6 with no grouping
            // separator inserted.
            var logic = new AlraLio.UI.Logic.KeyPadLogic();
            logic.SetValue("1555" + logic.GetKeyPadSeparator() + "5");
            logic.Increment();
            Assert.AreEqual("1555" + logic.GetKeyPadSeparator() + "6", logic.GetValueString(), "no group separator");

            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The invariant copy has "." as its number separator, and its currency separator is
            // then set to something else; the dot key must still give 1.5, so the keypad does not
            // take its separator from the currency setting.
            Thread.CurrentThread.CurrentCulture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "`";
            try
            {
                PressKeypad("m_btnKeyClr", "m_btnKey1", "m_btnKeyDot", "m_btnKey5", "m_btnKeyEnter");
                Assert.AreEqual(1.5, new NumericKeyPadShower().ShowDialog("0").Result, 1e-6, "a currency separator of its own");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Test]
        public void NumericFieldClampsToItsMaximum()
        {
            // The field is placed on the parent form, and its range of 0 to 50 is set before the
            // keypad is scripted to return 75.
            var field = new BtnNumericEditable();
            m_parent.Controls.Add(field);
            field.SetMinValue(0);
            field.SetMaxValue(50);
            bool violated = false;
            field.MaxValueViolationEvent += () => violated = true;
            PressKeypad("m_btnKeyClr", "m_btnKey7", "m_btnKey5", "m_btnKeyEnter");
            // Clicking the field opens the keypad with the scripted 75; being above 50, it is
            // clamped to 50 and MaxValueViolationEvent fires.
            Ui.Click(field);
            Assert.AreEqual(50f, field.GetValue());
            Assert.IsTrue(violated);
            // A minimum of 60, above the maximum of 50, is rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => field.SetMinValue(60));
        }

        [Test]
        public void StartingZoneKeypadAddsTheQuarterChosen()
        {
            float entered = 0;
            // The half button is looked up with no panel name, unlike the digit keys inside
            // _numericKeyPadPanel; 3 plus one half must give 3.5.
            Ui.PressKeys<DlgStartingZoneNumericKeyPad>(null, "_btnKeyOneHalf");
            Ui.PressKeys<DlgStartingZoneNumericKeyPad>("_numericKeyPadPanel", "m_btnKey3", "m_btnKeyEnter");
            var dlg = new DlgStartingZoneNumericKeyPad();
            // The handler is attached before ShowDialog because the value is reported through
            // EnterButtonClicked while the dialog is open.
            dlg.EnterButtonClicked += value => entered = value;
            dlg.ShowDialog(m_parent);
            Assert.AreEqual(3.5f, entered);
        }

        [Test]
        public void RaisingTheActionTolerancePushesTheControlOneUp()
        {
            var widget = new TarTolWidget();
            m_parent.Controls.Add(widget);
            widget.SetTarTolData(0.1, 0.2, 1.0);
            // Entering 3 for the action tolerance lifts the control tolerance to 3 as well;
            // entering 1 for the control tolerance then brings the action tolerance down to 1, so
            // the two stay equal in both directions.
            PressKeypad("m_btnKeyClr", "m_btnKey3", "m_btnKeyEnter");
            Ui.Click(Ui.Get<Control>(widget, "_editbxAction"));
            Assert.AreEqual(3.0, widget.ActionTolerance);
            Assert.AreEqual(3.0, widget.ControlTolerance);

            PressKeypad("m_btnKeyClr", "m_btnKey1", "m_btnKeyEnter");
            Ui.Click(Ui.Get<Control>(widget, "_editbxControl"));
            Assert.AreEqual(1.0, widget.ControlTolerance);
            Assert.AreEqual(1.0, widget.ActionTolerance);
        }
    }
}
