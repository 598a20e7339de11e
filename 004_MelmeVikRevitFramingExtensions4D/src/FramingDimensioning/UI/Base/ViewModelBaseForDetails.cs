using System;
using MelmeVik.Wpf.Extensions.Base;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the dialog view models: a dialog closes when its view model raises Close.
    /// </summary>
    public class ViewModelBaseForDetails : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Raised with the dialog's result: true for OK, false for Cancel.
        /// </summary>
        public event Action<bool> Close;

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
