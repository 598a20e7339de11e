/*
 * Classifies a cut as opening, hole or cut, with zero marking invalid.
 */
namespace MelmeVik.Revit.SmartAssemblies.TMP.DimensionSystem
{
    using System;

    [Flags]
    public enum TypeOfCut
    {
        INVALID = 0,
        Opening = 1,
        Hole = 2,
        Cut = 3
    }
}
