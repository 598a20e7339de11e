/*
 * Dialog code-behind that lets an IViewInitializer adjust the window, binds the view model, and
 * closes when the view model raises Close, setting DialogResult to the passed result. Both
 * unsubscribe paths cast DataContext to ConfigurationSelectionMainViewModel, so the view model
 * passed in must be that type at runtime.
 */
using MelmeVik.Common.UI.ViewInitialization;
using MelmeVik.Common.UI.ViewInitialization.ViewInitiliazers;
using MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using MelmeVik.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSelectionMainView
    {
        /// <summary>
        /// With no initializer given, EmptyViewInitializer is used.
        /// </summary>
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(
            viewModel,
            new EmptyViewInitializer())
        { }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load(); //preload to improve performance of building views
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ViewModels.ConfigurationSelectionMainViewModel)this.DataContext).Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            ((ViewModels.ConfigurationSelectionMainViewModel)this.DataContext).Close -= CloseView;
            // Close raises Closing, which removes the handler again; removing a delegate that is
            // not attached does nothing in C#.
            this.DialogResult = result;
            this.Close();
        }
        
        
    }
}
