/*
 * Pairs a Revit family symbol with power and length values and renders them as one
 * semicolon-separated string.
 */
namespace TordaTra.Revit.Extentions.Calculate.Heating;

public class RadiatorSymbolInfo
{
    public Autodesk.Revit.DB.FamilySymbol symbol;
    public double Power;
    public double Length;

    public RadiatorSymbolInfo(Autodesk.Revit.DB.FamilySymbol symbol, double Power, double Length)
    {
        this.symbol = symbol;
        this.Power = Power;
        this.Length = Length;
    }
    public override string ToString()
    {
        // Requires a non-null symbol; the numbers use the current culture, so for example
        // "Power=1500;Length=0.5" may show a comma decimal separator.
        return "symbolId=" + this.symbol.Id.ToString() + ";" +
               "Power=" + Power.ToString() + ";" +
               "Length=" + Length.ToString();
    }
}
