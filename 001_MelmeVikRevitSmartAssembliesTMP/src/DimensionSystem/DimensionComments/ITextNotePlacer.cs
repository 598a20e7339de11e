/*
 * Declares one operation that turns a list of dimension information, a dimensioning type and a
 * priority item type into a list of extended text note records.
 */
namespace MelmeVik.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{
    using System.Collections.Generic;

    using Autodesk.Revit.DB;

    using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
    using MelmeVik.WorkshopDrawings.TextNote.Persistance;

    public interface ITextNotePlacer
    {
        List<TextNoteExtendedInfo> CreateTextNotes(
            List<DimensionInfo> all,
            DimensioningType dimType,
            DimensionableItemType priorityType);
    }
}
