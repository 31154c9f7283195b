namespace AlraLio.ColorContainer
{
    using System.Drawing;

    /// <summary>
    /// Colour entry as the list box sees it: its colour, names and ZENVIRA LIVE status flags.
    /// </summary>
    public interface IColorContainer
    {
        Color GetColor();
        string GetColorGroupName();
        string GetColorName();
        bool IsRealZenviraLive();
        bool IsZenviraLiveExpired();
        bool IsZenviraLiveDeprecated();
        bool IsZenviraLiveDeleted();
        string GetZenviraLiveStatusText();
    }
}
