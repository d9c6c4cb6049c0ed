using System.Windows;

namespace TordaTra.Common.UI
{
    public static class WindowStateSettingsHelper
    {
        /// <summary>
        /// Puts the window's top-left corner at the mouse pointer.
        /// </summary>
        public static void SetFormLocationByMouse(Window window)
        {
            var mouse = System.Windows.Forms.Control.MousePosition;
            var point = new Point(mouse.X, mouse.Y);
            // The pointer is in screen pixels; the window is placed in device-independent units.
            var source = PresentationSource.FromVisual(window);
            if (source != null)
                point = source.CompositionTarget.TransformFromDevice.Transform(point);
            window.Left = point.X;
            window.Top = point.Y;
        }
    }
}
