using System.Windows.Controls;

namespace TordaTra.BimTreeCore.UI.QuickHide.Views
{
    /// <summary>
    /// The tree of the QuickHide pane.
    /// </summary>
    public class QuickHideTreeView : UserControl
    {
    }
}
