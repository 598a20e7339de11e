namespace MelmeVik.Wpf.Styles
{
  public enum ThemeType
  {
    Light,
    Dark
  }
}
