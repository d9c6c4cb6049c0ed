// Plays the calling add-in's part for the parts that run outside Revit, on a stand-in document.
using System;
using System.Linq;
using Autodesk.Revit.DB;
using TordaTra.BimCore.Services.ElementProviders;
using TordaTra.Geometry;
using TordaTra.Revit.Extentions.Calculate.Heating;
using TordaTra.Revit.Extentions.Forms;

// Elements are numbered in creation order, so the plain element gets id 1 and the two family
// symbols get ids 2 and 3.
var doc = new Document();
new Element(doc);
var symbol = new FamilySymbol(doc);
new FamilySymbol(doc);

// Only the two family symbols pass the class filter, and the plain element is left out.
var symbols = new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc);
Console.WriteLine("Family symbols: " + string.Join(", ", symbols.Select(e => e.Id)));

var lines = new[]
{
    Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0)),
    Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0)),
    Line.CreateBound(new XYZ(1, 0, 0), new XYZ(0, 0, 0)),
};
// The first two lines match start to start and end to end, so Distinct keeps one of them. The
// third runs the other way and counts as a different line, so two lines are printed.
foreach (var line in lines.Distinct(new LineComparer()))
    Console.WriteLine("Line " + line.GetEndPoint(0) + " - " + line.GetEndPoint(1));

Console.WriteLine("Radiator: " + new RadiatorSymbolInfo(symbol, 1250, 800));

var failures = new FailuresAccessor(new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB));
// The single failure is a CannotMakeTypeCB failure, and the tests show that the swallower answers
// it with ProceedWithRollBack.
Console.WriteLine("Failure answer: " + new CantReplaceWarningSwallower().PreprocessFailures(failures));
