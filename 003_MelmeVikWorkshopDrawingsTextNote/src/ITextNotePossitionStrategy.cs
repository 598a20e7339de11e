/*
 * Defines how a text note is placed beside a Revit dimension: its origin, its underline start
 * point, its text alignment and its line direction, each chosen by a PositionType.
 */
using Autodesk.Revit.DB;

namespace MelmeVik.WorkshopDrawings.TextNote.TextNotePossition
{
    public interface ITextNotePossitionStrategy
    {
        XYZ GetTextNotePositionOrigin(Dimension dimension, PositionType simplifiedPosition);
        XYZ TextNodeUnderlineStartPossition(Dimension dimension, PositionType simplifiedPosition);
        TextAlignFlags GetTextNoteTextAlignment(PositionType simplifiedPosition);
        XYZ GetTextNoteLineDirection(PositionType simplifiedPosition);
    }
}
