/*
 * Dialog window whose lifetime follows its ViewModelBase DataContext. On first load it positions
 * itself at the mouse and calls ViewLoaded once. A close request is cancelled while the model's
 * CanClose refuses, and CloseView sets DialogResult and closes.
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
    /// Interaction logic for ItemsSelectionWindow.xaml
    /// </summary>
    public partial class ItemsSelectionWindow : Window
    {
        public ItemsSelectionWindow()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            // DataContext is cast without a null check, so it must be set before the window loads.
            WindowStateSettingsHelper.SetFormLocationByMouse(this);
            ((ViewModelBase)DataContext).ViewLoaded();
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
            // Setting DialogResult is only valid for a window opened with ShowDialog.
            DialogResult = result;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
