namespace MelmeVik.Wpf.Styles
{
  /// <summary>
  /// Creating one loads this assembly, with its styles, before the first window opens.
  /// </summary>
  public class WpfStylesPreload
  {
  }
}
