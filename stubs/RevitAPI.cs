// Stand-in for the Revit database API (Autodesk.Revit.DB), which only Revit itself provides:
// just the members this suite calls, enough for its code to run outside Revit.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>Holds the elements made for it.</summary>
    public class Document
    {
        internal List<Element> Elements { get; } = [];
    }

    public class ElementId
    {
        private readonly long _value;

        public ElementId(long value)
        {
            _value = value;
        }

        public override string ToString() => _value.ToString();
    }

    public class Element
    {
        /// <summary>Registers the element with the document, which numbers it.</summary>
        public Element(Document document)
        {
            document.Elements.Add(this);
            // Ids here count the document's elements from 1 in creation order. In Revit, elements
            // are not made through a public constructor, and the document assigns their ids.
            Id = new ElementId(document.Elements.Count);
        }

        public ElementId Id { get; }
        public string UniqueId { get; } = Guid.NewGuid().ToString();
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document) : base(document) { }
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }

    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public bool IsAlmostEqualTo(XYZ source) =>
            Math.Abs(X - source.X) < 1e-9 && Math.Abs(Y - source.Y) < 1e-9 && Math.Abs(Z - source.Z) < 1e-9;

        public override string ToString() => $"({X}, {Y}, {Z})";
    }

    public abstract class Curve
    {
        private protected XYZ[] EndPoints;

        public XYZ GetEndPoint(int index) => EndPoints[index];
    }

    public class Line : Curve
    {
        /// <summary>
        /// Any two points are accepted here, even equal ones, unlike Revit, where CreateBound
        /// throws for endpoints closer than its short-curve tolerance.
        /// </summary>
        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new() { EndPoints = [endpoint1, endpoint2] };
    }

    public enum StorageType
    {
        Integer
    }

    /// <summary>Bounds in screen pixels; Revit reads them, nothing here does.</summary>
    public class Rectangle
    {
        /// <summary>
        /// The bounds are dropped here, while Revit's Rectangle keeps them.
        /// </summary>
        public Rectangle(int left, int top, int right, int bottom) { }
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack
    }

    public class FailureDefinitionId { }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new();
        }
    }

    /// <summary>One failure of a transaction, with the resolutions already tried on it.</summary>
    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _definitionId;

        public FailureMessageAccessor(FailureDefinitionId definitionId, params string[] attemptedResolutionTypes)
        {
            _definitionId = definitionId;
            AttemptedResolutionTypes = attemptedResolutionTypes;
        }

        internal IList<string> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId() => _definitionId;
    }

    /// <summary>The failures of one transaction, as Revit hands them to a preprocessor.</summary>
    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _messages;

        public FailuresAccessor(params FailureMessageAccessor[] messages)
        {
            _messages = messages;
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages;
        /// <summary>
        /// Resolution types are strings here, while Revit gives them as FailureResolutionType
        /// values.
        /// </summary>
        public IList<string> GetAttemptedResolutionTypes(FailureMessageAccessor message) => message.AttemptedResolutionTypes;
    }
}
