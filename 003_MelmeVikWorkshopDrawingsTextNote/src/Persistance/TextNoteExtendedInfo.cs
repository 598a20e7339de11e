namespace MelmeVik.WorkshopDrawings.TextNote.Persistance
{
    /// <summary>
    /// A created text note with the information kept beside it.
    /// </summary>
    public class TextNoteExtendedInfo
    {
    }
}
