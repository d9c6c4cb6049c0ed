// Stand-in for the HelpWindow library, which no package serves: only the type that Preloader constructs.
namespace HelpWindow.ToolTipModlessWindow
{
    public class HelpItem { }
}
