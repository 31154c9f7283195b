namespace AlraLio.UI.BravoTia
{
    using System;

    /// <summary>
    /// Notice that GetValue() value is double. This is because the numbers we have to pass it is really huge and can be treated with double.
    /// Also, we should prevent the usage of attribute MaximumValue given to this control, because, the biggest number expected to be passed could be exceeded.
    /// For example, the maximum value allowed for ChangeBox classes is 2 billion when the control is passed Int.MaxValue. It can easily exceed that.
    /// </summary>
    public interface INumericEditBox
    {
        /// <summary>
        /// Values travel as double because the numbers involved can exceed the int range.
        /// </summary>
        event Action<double> NumericValueChanged;
        /// <summary>
        /// These events fire when a value falls outside MinValue or MaxValue, so the owner can
        /// react to it.
        /// </summary>
        event Action<double> MinValueViolationEvent;
        event Action<double> MaxValueViolationEvent;

        void SetValue(double value);
        double GetValue();

        /// <summary>
        /// The limits are double for the same reason, so they can go past int.MaxValue.
        /// </summary>
        double MaxValue { get; set;}
        double MinValue { get; set; }

    }
}
