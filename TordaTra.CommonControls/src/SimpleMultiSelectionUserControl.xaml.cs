/*
 * A WPF user control whose constructor only loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace TordaTra.CommonControls.UI.ItemsSelection;

/// <summary>
///     Interaction logic for SimpleMultiSelectionUserControl.xaml
/// </summary>
public partial class SimpleMultiSelectionUserControl : UserControl
{
    public SimpleMultiSelectionUserControl()
    {
        // Builds the XAML-declared elements; named elements stay null until this call runs.
        InitializeComponent();
    }
}
