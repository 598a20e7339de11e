using System.Windows;

namespace MelmeVik.Common.UI.ViewInitialization
{
    /// <summary>
    /// Sets up a view before it is shown.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
