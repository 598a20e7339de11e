/*
 * Holds the theme resource sets: one common set shared by all themes, plus a dictionary keyed by
 * theme type that the constructor fills with Light and Dark.
 */
using System.Collections.Generic;

namespace MelmeVik.Wpf.Styles
{
  internal class AvailableThemeResources
  {
    public IThemeResources CommonResources { get; set; }

    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; }
      = new Dictionary<ThemeType, IThemeResources>();

    public AvailableThemeResources()
    {
      this.CommonResources = new CommonTheme();
      // Dictionary.Add throws on a duplicate key, so each ThemeType can be registered only once.
      this.ThemesResources.Add(ThemeType.Light, new LightTheme());
      this.ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
  }
}
