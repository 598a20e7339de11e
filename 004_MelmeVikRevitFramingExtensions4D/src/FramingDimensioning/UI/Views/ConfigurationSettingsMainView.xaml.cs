/*
 * Dialog code-behind for ConfigurationSettingsMainViewModel with two exits. When the view model
 * raises Close, CloseView detaches the Closing handler and closes with the requested result. Any
 * other close runs ViewClosing instead, which calls the view model's CloseView(false), sets
 * DialogResult to false and clears DataContext.
 */
using MelmeVik.Common.UI.ViewInitialization;
using MelmeVik.Common.UI.ViewInitialization.ViewInitiliazers;
using MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSettingsMainView
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(
            viewModel,
            new EmptyViewInitializer())
        { }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Close is unhooked before the view model's CloseView(false) runs, so if that call
            // raises Close it does not re-enter this window's CloseView.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)this.DataContext).Close -= CloseView;
            ((ConfigurationSettingsMainViewModel)this.DataContext).CloseView(false);
            this.DialogResult = false;
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Detaching ViewClosing first keeps it from overwriting the requested result with
            // false and from calling back into the view model.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)this.DataContext).Close -= CloseView;
            this.DialogResult = result;
            this.Close();
        }
        
    }
}
