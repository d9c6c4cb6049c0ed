// Stand-in for the Revit UI API (Autodesk.Revit.UI), which only Revit itself provides:
// just the members this suite calls; dialogs go to the console.
using System;
using System.Windows;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction) => Console.WriteLine(title + ": " + mainInstruction);
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public class DockablePaneProviderData
    {
        public FrameworkElement FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; } = new();
        public bool VisibleByDefault { get; set; }
    }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }
        public Rectangle FloatingRectangle { get; private set; }

        public void SetFloatingRectangle(Rectangle rectangle) => FloatingRectangle = rectangle;
    }

    public enum DockPosition
    {
        Floating
    }
}
