using System.Windows.Controls;

namespace TordaTra.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;

/// <summary>
///     The repository options, laid out horizontally.
/// </summary>
public class ManageRepositoriesHorizontalOptionsView : UserControl
{
}
