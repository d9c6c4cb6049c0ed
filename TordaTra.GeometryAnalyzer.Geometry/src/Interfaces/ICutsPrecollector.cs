using System.Collections.Generic;
using TordaTra.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TordaTra.GeometryAnalyzer.Models;

namespace TordaTra.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts.Interfaces
{
  /// <summary>
  /// Gathers the cuts that an element's faces may hold.
  /// </summary>
  public interface ICutsPrecollector
  {
    /// <summary>
    /// The cuts collected so far.
    /// </summary>
    List<CutInfo> Cuts { get; set; }

    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
  }
}
