namespace AlraLio.UI
{

    /// <summary>
    /// This interface is compulsory only for the top level control like in case of NameUserControl
    /// and top level interface for things showinng the highlightable user control in other control.
    /// 
    /// Usually, doesn't need to be implemented by central controls but only the top level controls.
    /// </summary>
    public interface IHighlightable
    {
        /// <summary>
        /// Only top-level controls that host a highlightable control need this.
        /// </summary>
        bool Highlight { get; set; }
    }

}
