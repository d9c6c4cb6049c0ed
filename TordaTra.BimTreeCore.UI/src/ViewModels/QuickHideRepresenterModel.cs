using System.Windows;
using TordaTra.Wpf.Extensions.Base;

namespace TordaTra.BimTreeCore.ViewModels.BIM
{
    /// <summary>
    /// The model of the QuickHide pane.
    /// </summary>
    public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation
    {
        /// <summary>
        /// The view that hosts the model; null when there is none.
        /// </summary>
        public FrameworkElement ParentView { get; set; }
    }
}
