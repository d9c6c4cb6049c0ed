namespace TordaTra.Wpf.Extensions
{
    /// <summary>
    /// Constructed by Preloader so that this library is loaded.
    /// </summary>
    public class WpfStylesPreload { }
}

namespace TordaTra.Wpf.Controls
{
    /// <summary>
    /// Constructed by Preloader so that this library is loaded.
    /// </summary>
    public class Preload { }
}

namespace TordaTra.Wpf.Common
{
    /// <summary>
    /// Constructed by Preloader so that this library is loaded.
    /// </summary>
    public class Preload { }
}
