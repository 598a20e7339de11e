using System.Windows.Controls;

namespace MelmeVik.Wpf.Styles.Controls
{
  /// <summary>
  /// An image drawn in XAML: a control whose template, such as an icon template, draws it.
  /// </summary>
  public class XamlImage : Control
  {
  }
}
