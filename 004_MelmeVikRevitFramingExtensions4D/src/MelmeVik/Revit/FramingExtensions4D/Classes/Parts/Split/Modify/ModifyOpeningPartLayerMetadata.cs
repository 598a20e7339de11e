using MelmeVik.Revit.FramingExtensions4D.Classes.Parts.PartType;
using MelmeVik.Revit.FramingExtensions4D.Frame.Layers;

namespace MelmeVik.Revit.FramingExtensions4D.Classes.Parts.Split.Modify
{
    /// <summary>
    /// The part layer around an opening being edited, with the tabs that apply to the opening.
    /// </summary>
    public class ModifyOpeningPartLayerMetadata : PartLayerMetadata
    {
        public ModifyOpeningPartLayerMetadata(FrameLayerType layerType, params string[] usedTabTags)
            : base(layerType, usedTabTags)
        {
        }
    }
}
