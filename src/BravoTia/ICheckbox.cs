namespace AlraLio.UI.BravoTia
{
    using System;

    /// <summary>
    /// Controls presenting the boolean values will implement this interface.
    /// </summary>
    public interface ICheckbox
    {
        /// <summary>
        /// Raised with the new checked state whenever a tap changes it.
        /// </summary>
        event Action<bool> CheckBoxCheckedChanged;
        bool IsChecked { get; set; }
        bool IsEnabled { get; set; }
    }
}
