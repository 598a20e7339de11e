using System.Windows;
using System.Windows.Controls;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.HostLink
{
    /// <summary>
    /// The host types of the document, their framed layers and the configuration linked to each.
    /// </summary>
    public partial class HostLinkSettings : UserControl
    {
        public HostLinkSettings(FrameHostTypesMegaConfig frameHostTypesConfig)
        {
            InitializeComponent();
            DataContext = frameHostTypesConfig;
        }

        public FamilyTypeLayersSettings FamilyTypeLayersSettings { get; } = new FamilyTypeLayersSettings();

        private void OnRowSelected(object sender, SelectionChangedEventArgs e)
        {
            if (((ListView)sender).SelectedItem is FrameLayerLink layer)
            {
                FamilyTypeLayersSettings.SelectLayer(LayerSelectionSource.Row, layer);
            }
        }

        private void OnConfigurationSelected(object sender, SelectionChangedEventArgs e)
        {
            // The binding sets the box's first selection before it is loaded; only a user's pick
            // counts.
            if (((FrameworkElement)sender).IsLoaded && ((FrameworkElement)sender).DataContext is FrameLayerLink layer)
            {
                FamilyTypeLayersSettings.SelectLayer(LayerSelectionSource.SheathingPaneling, layer);
            }
        }
    }
}
