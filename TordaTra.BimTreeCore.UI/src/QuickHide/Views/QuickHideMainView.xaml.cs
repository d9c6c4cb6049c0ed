/*
 * Code-behind for a Revit dockable pane page that shows a QuickHideRepresenterModel. The model's
 * ViewLoaded runs once: directly from SetModel when the model has no ParentView, otherwise from
 * the first Loaded event. SetupDockablePane hands this page to Revit in a floating, hidden initial
 * state.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using TordaTra.BimTreeCore.ViewModels.BIM;
using TordaTra.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;
using TordaTra.ElementUtils;
using TordaTra.Wpf.Extensions.Base;
using TordaTra.Wpf.Preload;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using CheckBox = System.Windows.Controls.CheckBox;
using Page = System.Windows.Controls.Page;
using Rectangle = Autodesk.Revit.DB.Rectangle;

namespace TordaTra.BimTreeCore.UI.QuickHide.Views
{
    /// <summary>
    /// Interaction logic for QuickHideMainView.xaml
    /// </summary>
    public partial class QuickHideMainView : Page, IDockablePaneProvider
    {
        public QuickHideMainView()
        {
            // Called before InitializeComponent, so its effect is in place before the XAML is
            // loaded.
            Preloader.Load();
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        public void SetModel(QuickHideRepresenterModel bimModel)
        {
            // With no ParentView, ViewLoaded runs now instead of waiting for Loaded, and Loaded is detached.
            DataContext = bimModel;
            if (bimModel.ParentView == null)
            {
                Loaded -= MainView_Loaded;
                bimModel.ViewLoaded();
            }
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            // If SetModel has not run by the time the page loads, ViewLoaded is skipped here and
            // not retried, because the handler detaches below.
            if (DataContext != null)
            {
                ((QuickHideRepresenterModel)DataContext).ViewLoaded();
            }
            // A Page can raise Loaded again when it re-enters the visual tree; detaching keeps
            // ViewLoaded to a single call.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var model = (ViewModelBaseWithUIValidation)DataContext;
            // A refused CanClose cancels the close and leaves the Close subscription in place.
            if (!model.CanClose(null))
            {
                e.Cancel = true;
                return;
            }
            model.Close -= CloseView;
            model.CloseView(true);
        }

        private void CloseView(bool result)
        {
            ((QuickHideRepresenterModel)DataContext).Close -= CloseView;
        }

        public void SetupDockablePane(DockablePaneProviderData data)
        {
            data.FrameworkElement = this;
            data.FrameworkElement.Height = 500;
            data.FrameworkElement.Width = 500;

            // Rectangle takes left, top, right, bottom, so 100, 100, 700, 520 gives a 600 by 420
            // floating window whose corner is at point 100, 100.
            data.InitialState.DockPosition = DockPosition.Floating;
            
            // Устанавливаем прямоугольник в плавающее состояние
            data.InitialState.SetFloatingRectangle(new Rectangle(100, 100, 700, 520));
            data.VisibleByDefault = false;
        }
    }
}
