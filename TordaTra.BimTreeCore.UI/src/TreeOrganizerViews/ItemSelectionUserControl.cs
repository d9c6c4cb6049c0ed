using System.Windows.Controls;

namespace TordaTra.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    /// The list of items to select from.
    /// </summary>
    public class ItemSelectionUserControl : UserControl
    {
    }
}
