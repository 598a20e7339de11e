/*
 * Dialog code-behind for DimensionConfigurationMainViewModel. It closes the same way as the
 * settings dialog: a view-model Close sets the requested DialogResult, while a user close reports
 * false to the view model and clears DataContext. It also calls the view model's Load once, on the
 * first Loaded event.
 */
using MelmeVik.Common.UI.ViewInitialization;
using MelmeVik.Common.UI.ViewInitialization.ViewInitiliazers;
using MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using MelmeVik.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationMainView
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel,
            new EmptyViewInitializer())
        { }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel,
            IViewInitializer viewInitializer)
        {
            Preloader.Load(); //preload to improve performance of building views
            
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            // Load is deferred until the window is loaded, not run in the constructor.
            Loaded += Load;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)this.DataContext).Close -= CloseView;
            ((DimensionConfigurationMainViewModel)this.DataContext).CloseView(false);
            // Only the user-close path clears DataContext; CloseView leaves the bound view model
            // in place.
            this.DialogResult = false;
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Without this, Close would fire ViewClosing, which would reset DialogResult to false
            // and call CloseView(false) on the view model.
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)this.DataContext).Close -= CloseView;
            this.DialogResult = result;
            this.Close();
        }

        private void Load(object sender, System.EventArgs args)
        {
            // Loaded can fire again if the window re-enters the visual tree, so unhooking here
            // makes the view model's Load run once.
            Loaded -= Load;
            ((DimensionConfigurationMainViewModel)this.DataContext).Load();
        }
    }
}
