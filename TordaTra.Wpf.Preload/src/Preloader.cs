namespace TordaTra.Wpf.Preload
{
    /// <summary>
    /// Just a class for preloading all assemblies. So they can be found.
    /// </summary>
    public static class Preloader
    {
        /// <summary>
        /// Just a method to load all embedded assemblies.
        /// </summary>
        public static void Load()
        {
            // Each construction forces its assembly to load; the instance is discarded. Dropping a
            // line leaves that library unloaded, so its XAML resources or types may not be found.
            _ = new Wpf.Extensions.WpfStylesPreload();
            _ = new Wpf.Styles.WpfStylesPreload();
            _ = new Wpf.Controls.Preload();
            _ = new Wpf.Common.Preload();
            _ = new Ac.WpfControls.IntegerUpDown();
            _ = new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            _ = new HelpWindow.ToolTipModlessWindow.HelpItem();
            // This loads the Microsoft.Xaml.Behaviors assembly, so its interaction behaviours can
            // be found.
            _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
