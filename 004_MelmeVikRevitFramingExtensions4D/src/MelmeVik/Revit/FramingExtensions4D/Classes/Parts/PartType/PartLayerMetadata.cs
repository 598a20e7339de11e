using System.Collections.Generic;
using MelmeVik.Revit.FramingExtensions4D.Frame.Layers;

namespace MelmeVik.Revit.FramingExtensions4D.Classes.Parts.PartType
{
    /// <summary>
    /// The part layer being edited: the tags of the configuration tabs it uses.
    /// </summary>
    public class PartLayerMetadata
    {
        public PartLayerMetadata(FrameLayerType layerType, params string[] usedTabTags)
        {
            UsedTabTags = new List<string>(usedTabTags);
        }

        public List<string> UsedTabTags { get; }
    }
}
