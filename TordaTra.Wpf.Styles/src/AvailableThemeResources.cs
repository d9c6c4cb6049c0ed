/*
 * Holds shared theme resources plus a lookup keyed by theme type, filled at construction with
 * light and dark entries.
 */
using System.Collections.Generic;

namespace TordaTra.Wpf.Styles
{
  internal class AvailableThemeResources
  {
    public IThemeResources CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

    public AvailableThemeResources()
    {
      CommonResources = new CommonTheme();
      // Indexer assignment overwrites any existing entry instead of throwing on a duplicate key.
      ThemesResources[ThemeType.Light] = new LightTheme();
      ThemesResources[ThemeType.Dark] = new DarkTheme();
    }
  }
}
