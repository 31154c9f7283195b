namespace AlraLio.UI.BravoTia.Buttons
{
    /// <summary>
    /// Use this interface if the super parent requires to fire the click event of the initial edit box.
    /// </summary>
    public interface IEditBox
    {
        /// <summary>
        /// Kind of fires the click for the main control
        /// </summary>
        void FireEditBoxClick();
    }
}
