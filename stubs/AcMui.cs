// Stand-in for the Ac.Mui localization library, which no package serves: strings come from the
// calling assembly's own embedded resources for the current Language, else the given default.
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        /// <summary>Two-letter code of the UI language.</summary>
        public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue) =>
            GetString(Assembly.GetCallingAssembly(), mlCode, defaultValue);

        public static string GetString(Assembly assembly, string mlCode, string defaultValue)
        {
            var culture = CultureInfo.GetCultures(CultureTypes.NeutralCultures)
                .FirstOrDefault(c => c.TwoLetterISOLanguageName == Language) ?? CultureInfo.InvariantCulture;
            return assembly.GetManifestResourceNames()
                .Where(name => name.EndsWith(".resources"))
                .Select(name => new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly).GetString(mlCode, culture))
                .FirstOrDefault(text => text != null) ?? defaultValue;
        }

        /// <summary>Gives each control in the container, and theirs in turn, the text held under its Name.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control container) => SetControlsText(Assembly.GetCallingAssembly(), container);

        private static void SetControlsText(Assembly assembly, Control container)
        {
            foreach (Control control in container.Controls)
            {
                control.Text = GetString(assembly, control.Name, control.Text);
                SetControlsText(assembly, control);
            }
        }
    }
}
