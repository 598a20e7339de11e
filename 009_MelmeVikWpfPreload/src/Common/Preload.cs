namespace MelmeVik.Common
{
    /// <summary>
    /// Creating one loads the shared common code before the first window opens.
    /// </summary>
    public class Preload
    {
    }
}
