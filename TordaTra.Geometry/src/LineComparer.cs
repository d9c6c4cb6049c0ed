/*
 * Lets Revit lines act as keys in hashed collections, with equality left to LineUtils and hashing
 * built from the text of both endpoints.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

#nullable enable
namespace TordaTra.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line? x, Line? y) => LineUtils.AreLinesEqual(x, y);
        public int GetHashCode(Line? obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj!, 0).ToString() +
                    CurveUtils.GetEndPoint(obj!, 1).ToString()).GetHashCode();
            }
            catch { }
            // Reached only when reading or formatting an endpoint throws; the line's own object
            // hash is used instead.
            return obj!.GetHashCode();
        }
    }
}
