namespace MelmeVik.WorkshopDrawings.TextNote
{
    /// <summary>
    /// The side of a dimension on which its text note is placed.
    /// </summary>
    public enum PositionType
    {
        Top,
        Bottom,
        Left,
        Right
    }
}
