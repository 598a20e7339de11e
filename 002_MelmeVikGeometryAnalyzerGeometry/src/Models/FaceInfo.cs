namespace MelmeVik.GeometryAnalyzer.Models;

/// <summary>
/// One face of an element.
/// </summary>
public class FaceInfo
{
}
