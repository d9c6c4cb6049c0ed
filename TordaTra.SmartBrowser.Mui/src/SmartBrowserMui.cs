using System.Windows.Forms;

using Ac.Mui;

using System.Reflection;

namespace TordaTra.SmartBrowser.Mui;

// helper for localize messages resources in MUI Assembly
public static class SmartBrowserMui
{
    // return localized control constant using Ac.Mui in this assembly
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetString(
        // message location ML code
        string mlCode,
        // default value -- empty = none
        string defaultValue = "")
        => Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);

    // Change Text on controls container
    public static void SetControlsText(
        //controls container
        Control container)
        => Localization.SetControlsText(container);
} // end public static class SmartBrowserMui

// -------------------------------------------------------------------------

public class SmartBrowserMuiHack
{

    /// <summary>
    /// public parameterless constructor, so the class can be created with new or through
    /// Activator.CreateInstance; it sets nothing, since the class declares no fields or other
    /// state.
    /// </summary>
    public SmartBrowserMuiHack() { }
}//end public class SmartBrowserMuiHack
