/*
 * Plain holder of public fields (a name, six boolean flags and an optional DateTime) with no logic
 * beyond default values.
 */
using System;

namespace AlraLio.Containers
{
  /// <summary>
  /// Summary description for LibraryContainer.
  /// </summary>
  public class LibraryContainer
  {
    public string   Name;
    public bool     IsZenviraLiveDeleted;
    public bool     IsZenviraLiveDeprecated;
    public bool     IsRealZenviraLive;
    public bool     IsZenviraLiveExpired;
    /// <summary>
    /// Nullable, so it stays null until a caller assigns a date.
    /// </summary>
    public DateTime? PLExpiration;
    public bool     IsG7Compatible = false;
    public bool     IsDynamicG7Compatible = false;

    public LibraryContainer()
		{
		}
  }
}
