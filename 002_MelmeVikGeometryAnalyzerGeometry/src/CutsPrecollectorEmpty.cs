/*
 * Implements ICutsPrecollector without inspecting geometry: the element and faces passed in are
 * ignored, and whatever list is held in Cuts is returned.
 */
using System.Collections.Generic;
using MelmeVik.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using MelmeVik.GeometryAnalyzer.Models;

namespace MelmeVik.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> CollectPossibleCuts(
        IParsedElement parsedElement,
        List<FaceInfo> allFacesCur)
    {
        // Hands back the same list object, so a caller that changes the result also changes Cuts.
        return Cuts;
    }

    public List<CutInfo> Cuts { get; set; } = new();

}
