/*
 * Holds two private string fields with defaults, and the constructor sets nothing.
 */
namespace MelmeVik.Revit.FramingExtensions4D.Forms
{
    public class OpeningsSettings
    {
        private string CurrentNode = "Main";
        private string CurrentTab = "InView";
        public OpeningsSettings()
        {


        }
    }
}
