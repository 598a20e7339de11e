namespace MelmeVik.Wpf.Extensions
{
    /// <summary>
    /// Creating one loads this assembly's WPF extensions before the first window opens.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
