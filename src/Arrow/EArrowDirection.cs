namespace AlraLio.UI.Arrow
{
    /// <summary>
    /// Summary description for EArrowDirection.
    /// </summary>
    public enum EArrowDirection
    {
        /// <summary>
        /// Directions an arrow can point.
        /// </summary>
        UP,
        DOWN,
        LEFT,
        RIGHT
    }
}
