using System.Reflection;
using Ac.Mui;

namespace TordaTra.Revit.Extentions.Utilities;

public static class TranslationUtilities
{
    /// <summary>
    /// The text held under mlCode in this assembly's MUI resources, or defaultValue where none is held.
    /// </summary>
    public static string GetText(string mlCode, string defaultValue)
        => Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
}
