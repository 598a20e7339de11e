using MelmeVik.Wpf.Extensions.Base;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// A dialog view model with OK and Cancel, which close the dialog with true and false.
    /// </summary>
    public class DialogViewModelBase : ViewModelBaseForDetails
    {
        public DialogViewModelBase()
        {
            OkCommand = new RelayCommand(param => CloseView(true));
            CancelCommand = new RelayCommand(param => CloseView(false));
        }

        public RelayCommand OkCommand { get; }

        public RelayCommand CancelCommand { get; }
    }
}
