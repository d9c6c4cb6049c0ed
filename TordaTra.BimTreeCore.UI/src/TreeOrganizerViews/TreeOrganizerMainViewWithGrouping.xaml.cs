/*
 * Grouping variant of the tree organizer window with the same lifecycle. On load it is placed near
 * the mouse and calls the ViewModelBase's ViewLoaded once. It vetoes closing when CanClose is
 * false, and CloseView records the result as DialogResult before closing.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using TordaTra.Common.UI;
using TordaTra.Wpf.Extensions.Base;
using TordaTra.Wpf.Preload;

namespace TordaTra.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    /// Interaction logic for TreeOrganizerMainViewWithGrouping.xaml
    /// </summary>
    public partial class TreeOrganizerMainViewWithGrouping : Window
    {
        public TreeOrganizerMainViewWithGrouping()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            WindowStateSettingsHelper.SetFormLocationByMouse(this);
            ((ViewModelBase)DataContext).ViewLoaded();
            Loaded -= MainView_Loaded;
            
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // CanClose(null) is checked before any unsubscribing, so a refusal leaves the view
            // fully wired to the model.
            var model = (ViewModelBase)DataContext;
            if (!model.CanClose(null))
            {
                e.Cancel = true;
                return;
            }
            model.Close -= CloseView;
            model.CloseView(true);
        }

        public void CloseView(bool result)
        {
            // Valid only while the window is shown with ShowDialog; its value becomes the return
            // value of ShowDialog.
            DialogResult = result;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
