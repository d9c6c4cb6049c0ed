/*
 * Main tree organizer window driven by its ViewModelBase DataContext. The first Loaded event
 * places the window near the mouse and calls ViewLoaded. Closing is blocked while CanClose returns
 * false; otherwise the view detaches from Close and asks the model to close with true.
 */
using System.ComponentModel;
using System.Windows;
using TordaTra.Common.UI;
using TordaTra.Wpf.Extensions.Base;
using TordaTra.Wpf.Preload;

namespace TordaTra.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    /// Interaction logic for TreeOrganizerMainView.xaml
    /// </summary>
    public partial class TreeOrganizerMainView : Window
    {
        public TreeOrganizerMainView()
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
            // Detaching makes the placement and ViewLoaded a one-time step.
            Loaded -= MainView_Loaded;
            
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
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
            // The value set here becomes the return value of ShowDialog for the caller.
            DialogResult = result;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
