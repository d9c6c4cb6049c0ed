/*
 * Implements ICutsPrecollector without collecting anything: the parsed element and faces are
 * ignored, and the result is whatever Cuts holds, which starts empty.
 */
using System.Collections.Generic;
using TordaTra.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TordaTra.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts.Interfaces;
using TordaTra.GeometryAnalyzer.Models;

namespace TordaTra.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
  public class CutsPrecollectorEmpty : ICutsPrecollector
  {
    /// <inheritdoc />
    public List<CutInfo> Cuts { get; set; } = new();
    
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
      // Returns the Cuts instance itself, so changes to the result also change Cuts.
      return Cuts;
    }
  }
}
