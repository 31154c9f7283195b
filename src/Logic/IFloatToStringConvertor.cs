namespace AlraLio.UI.Logic
{
    /// <summary>
    /// We convert some float values to string. Different classes can implement
    /// this interface to behave accordingly.
    /// </summary>
    public interface IFloatToStringConvertor
    {
        /// <summary>
        /// Each implementation chooses its own number format.
        /// </summary>
        string Convert(float fTarget);
    }
}
