using System;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using MelmeVik.Revit.FramingExtensions4D.Frame.Layers;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.HostLink
{
    /// <summary>
    /// Where a layer was picked in the host link grid: its row, or its configuration box.
    /// </summary>
    public enum LayerSelectionSource
    {
        SheathingPaneling,
        Row
    }

    public class LayerSelectedEventArgs : EventArgs
    {
        public LayerSelectedEventArgs(LayerSelectionSource selectionSource, FrameLayerLink layer)
        {
            SelectionSource = selectionSource;
            LayerType = layer.LayerType;
            SheathingPanelingConfigName = layer.Configuration?.Name;
        }

        public LayerSelectionSource SelectionSource { get; }

        public FrameLayerType LayerType { get; }

        public string SheathingPanelingConfigName { get; }
    }

    /// <summary>
    /// The layers of the host types in the host link grid; tells when one is picked.
    /// </summary>
    public class FamilyTypeLayersSettings
    {
        public event EventHandler<LayerSelectedEventArgs> LayerSelected;

        public void SelectLayer(LayerSelectionSource selectionSource, FrameLayerLink layer)
        {
            LayerSelected?.Invoke(this, new LayerSelectedEventArgs(selectionSource, layer));
        }
    }
}
