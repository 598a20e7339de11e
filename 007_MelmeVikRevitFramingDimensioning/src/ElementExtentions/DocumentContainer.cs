using Autodesk.Revit.UI;

namespace MelmeVik.ElementExtentions
{
    /// <summary>
    /// The host application and the document a tool works on.
    /// </summary>
    public class DocumentContainer
    {
        /// <summary>
        /// Holds the application's active document. The two flags are taken as the callers pass
        /// them; this container has no use for them.
        /// </summary>
        public DocumentContainer(UIApplication uiApp, bool flag1, bool flag2)
        {
            UiApp = uiApp;
        }

        public UIApplication UiApp { get; }

        public UIDocument UiDoc => UiApp.ActiveUIDocument;
    }
}
