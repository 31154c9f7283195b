/*
 * Shows DlgNumericKeyPad modally, prefilled with a string, and reports a result only when the
 * entered number differs from that starting value.
 */
using System;
using AlraLio.ATSII.UI;

namespace AlraLio.UI
{
    public class NumericKeyPadShower : INumericKeyPadShower
    {
        public virtual NumbericKeyPadShowerResult ShowDialog(string strVal)
        {
            DlgNumericKeyPad dlg = new DlgNumericKeyPad(strVal);

            NumbericKeyPadShowerResult outResult = null;

            dlg.EnterButtonClicked += val =>
            {
                var outVal = Convert.ToDouble(val);
                // Re-entering the same value, such as 5 for "5", or closing without Enter leaves
                // outResult null, so NoResult is returned.
                if (outVal != Convert.ToDouble(strVal))
                    outResult = NumbericKeyPadShowerResult.CreateValidResult(outVal);
            };
            dlg.ShowDialog();

            if (outResult == null)
                outResult = NumbericKeyPadShowerResult.NoResult;

            return outResult;
        }

    }
}
