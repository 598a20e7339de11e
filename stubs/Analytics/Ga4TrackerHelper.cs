// Stand-in for the analytics tracker (MelmeVik.DataAnalytics.GoogleAnalytics.Ga4TrackerHelper),
// which talks to an outside service: this one sends nothing.
using System.Windows;

namespace MelmeVik.DataAnalytics.GoogleAnalytics
{
    public static class Ga4TrackerHelper
    {
        /// <summary>Would report the window's use; the stand-in records and sends nothing.</summary>
        public static void AttachGATrakcingToWindow(Window window, bool trackControls)
        {
        }
    }
}
