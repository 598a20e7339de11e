using System.Collections.Generic;
using MelmeVik.Revit.FramingExtensions4D.Frame.Layers;

namespace MelmeVik.Revit.FramingExtensions4D.Classes.Parts.PartType
{
    /// <summary>
    /// The part layer being edited: its kind and the tags of the configuration tabs it uses.
    /// </summary>
    public class PartLayerMetadata
    {
        public PartLayerMetadata(FrameLayerType layerType, params string[] usedTabTags)
        {
            LayerType = layerType;
            UsedTabTags = new List<string>(usedTabTags);
        }

        public FrameLayerType LayerType { get; }

        public List<string> UsedTabTags { get; }
    }
}
