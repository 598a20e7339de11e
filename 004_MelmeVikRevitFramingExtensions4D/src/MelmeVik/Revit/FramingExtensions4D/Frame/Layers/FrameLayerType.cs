/*
 * Names the layer kinds of a framed host; IsSheathing is true for InnerSheathing and
 * OuterSheathing only, so Paneling and every other kind count as not sheathing.
 */
namespace MelmeVik.Revit.FramingExtensions4D.Frame.Layers
{
    /// <summary>
    /// The kind of a layer of a framed host.
    /// </summary>
    public enum FrameLayerType
    {
        Frame,
        Nailer,
        Siding,
        WoodLog,
        Batting,
        SecondaryFrame,
        VerticalSiding,
        Paneling,
        InnerSheathing,
        OuterSheathing
    }

    public static class FrameLayerTypeExtensions
    {
        public static bool IsSheathing(this FrameLayerType layerType)
        {
            return layerType == FrameLayerType.InnerSheathing || layerType == FrameLayerType.OuterSheathing;
        }
    }
}
