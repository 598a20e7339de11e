namespace MelmeVik.Revit.FramingExtensions4D
{
    /// <summary>
    /// The kind of host a frame is built in. The names also name image folders.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame,
        WALL = WallFrame
    }
}
