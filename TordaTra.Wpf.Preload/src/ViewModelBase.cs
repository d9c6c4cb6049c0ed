using System;

namespace TordaTra.Wpf.Extensions.Base
{
    /// <summary>
    /// The DataContext of a view: told when the view has loaded, asked whether it may close, and
    /// able to close it through the Close event.
    /// </summary>
    public class ViewModelBase
    {
        /// <summary>
        /// Raised by CloseView with the view's result.
        /// </summary>
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }

    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}
