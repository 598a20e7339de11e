/*
 * Classifies opening cuts as front, horizontal or vertical, with zero marking invalid.
 */
namespace MelmeVik.Revit.SmartAssemblies.TMP.DimensionSystem
{
    using System;

    [Flags]
    public enum OpeningCutType
    {
        INVALID = 0,
        Front = 1,
        Horizontal = 2,
        Vertical = 3
    }
}
