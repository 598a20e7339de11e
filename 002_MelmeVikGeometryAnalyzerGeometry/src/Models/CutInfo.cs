namespace MelmeVik.GeometryAnalyzer.Models;

/// <summary>
/// One cut of an element.
/// </summary>
public class CutInfo
{
}
