using System.Windows.Controls;

namespace TordaTra.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// The order of the selected items, laid out horizontally.
    /// </summary>
    public class OrderItemsControlHorizontalView : UserControl
    {
    }

    /// <summary>
    /// The order of the selected items.
    /// </summary>
    public class OrderItemsControlView : UserControl
    {
    }
}
