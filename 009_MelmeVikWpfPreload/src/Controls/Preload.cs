namespace MelmeVik.Wpf.Controls
{
    /// <summary>
    /// Creating one loads the shared WPF controls before the first window opens.
    /// </summary>
    public class Preload
    {
    }
}
