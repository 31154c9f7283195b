namespace AlraLio.UI.Enums
{
    /// <summary>
    /// Summary description for EListBoxItemType.
    /// </summary>
    public enum EListBoxItemType
    {
        /// <summary>
        /// Kinds of item that a list box can show.
        /// </summary>
        NORMAL,
        SHORT,
        COLORSWATCH,
        IMAGE,
        LIBRARY
    }
}
