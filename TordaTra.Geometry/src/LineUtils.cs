using Autodesk.Revit.DB;

#nullable enable
namespace TordaTra.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Two nulls are equal and one null is not; otherwise start matches start and end matches
        /// end, so a reversed line is a different line.
        /// </summary>
        public static bool AreLinesEqual(Line? x, Line? y)
        {
            if (x == null || y == null)
                return x == y;
            return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0)) &&
                CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
        }
    }
}
