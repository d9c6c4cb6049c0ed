/*
 * Exercises data helpers against the Revit stub: the class filter of ElementsProviderOfType,
 * adding and deleting pairs in InsertedElementData, the LineComparer's ordered end-point match,
 * and the preset result of CutsPrecollectorEmpty.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TordaTra.BimCore.Services.ElementProviders;
using TordaTra.Common.ValueProviders.Interfaces;
using TordaTra.ElementExtentions.StorageClasses;
using TordaTra.Geometry;
using TordaTra.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using TordaTra.GeometryAnalyzer.Models;
using Xunit;

public class RevitDataTests
{
    [Fact]
    public void ElementsProviderOfTypeGivesOnlyThatClass()
    {
        var doc = new Document();
        new Element(doc);
        var first = new FamilySymbol(doc);
        var second = new FamilySymbol(doc);
        IValueProvider<Document, List<Element>> provider = new ElementsProviderOfType(typeof(FamilySymbol));

        // The plain element with id 1 is left out, and the symbols come back in creation order.
        Assert.Equal(new Element[] { first, second }, provider.Provide(doc));
    }

    [Fact]
    public void InsertedElementDataDeletesThePairOfTheInsertedElement()
    {
        var doc = new Document();
        var host = new Element(doc);
        var kept = new Element(doc);
        var deleted = new Element(doc);
        var data = new InsertedElementData();
        data.AddItem(host, kept);
        data.AddItem(host, deleted);

        data.Delete(deleted);

        Assert.Same(kept, Assert.Single(data.Items).InsertedElement);
        // With Items set to null, Delete still returns without throwing, and a later AddItem
        // leaves exactly one pair.
        data.Items = null;
        data.Delete(kept);
        data.AddItem(host, kept);
        Assert.Single(data.Items);
    }

    [Fact]
    public void LineComparerMatchesEqualLinesOnly()
    {
        var comparer = new LineComparer();
        var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
        var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
        var reversed = Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0));

        Assert.True(comparer.Equals(line, same));
        // Equal lines must hash alike, or Distinct would keep both.
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
        Assert.False(comparer.Equals(line, reversed));
        Assert.True(comparer.Equals(null, null));
        Assert.False(comparer.Equals(line, null));
        Assert.False(comparer.Equals(null, line));
        // Distinct keeps the first of the equal pair and the reversed line, in input order.
        Assert.Equal(new[] { line, reversed }, new[] { line, same, reversed }.Distinct(comparer));
    }

    [Fact]
    public void CutsPrecollectorEmptyReturnsThePresetCuts()
    {
        var cuts = new List<CutInfo> { new() };
        var precollector = new CutsPrecollectorEmpty { Cuts = cuts };

        // The element and faces are ignored, and the very list set in Cuts comes back, so a null
        // element is accepted.
        Assert.Same(cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo>()));
    }
}
