namespace TordaTra.Wpf.Styles
{
  /// <summary>
  /// The resources of one theme.
  /// </summary>
  public interface IThemeResources
  {
  }

  public enum ThemeType
  {
    Light,
    Dark
  }

  public class CommonTheme : IThemeResources
  {
  }

  public class LightTheme : IThemeResources
  {
  }

  public class DarkTheme : IThemeResources
  {
  }

  /// <summary>
  /// Constructed by Preloader so that this library is loaded.
  /// </summary>
  public class WpfStylesPreload
  {
  }
}
