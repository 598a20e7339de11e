using MelmeVik.ProgressBar;

namespace Ac.Mui
{
    public static class MuiProgress
    {
        /// <summary>
        /// Sets the status text of the running tool's progress.
        /// </summary>
        public static void Status(string text)
        {
            Progress.StatusText = text;
        }
    }
}
