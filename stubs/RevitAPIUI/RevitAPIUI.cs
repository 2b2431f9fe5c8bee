// Stand-in for the CAD host's UI API (Autodesk.Revit.UI), which is not served by any registry:
// only the members the dock calls, so that the add-in builds and a host program (example/) can
// start it. RegisterDockablePane keeps each registered provider for that host program to show.
using System;
using System.Collections.Generic;
using System.Windows;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Succeeded
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);

        Result OnShutdown(UIControlledApplication application);
    }

    public class UIControlledApplication
    {
        public List<IDockablePaneProvider> RegisteredPanes { get; } = new List<IDockablePaneProvider>();

        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
            RegisteredPanes.Add(provider);
        }
    }

    public class DockablePaneId
    {
        public DockablePaneId(Guid guid)
        {
        }
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public class DockablePaneProviderData
    {
        public FrameworkElement FrameworkElement { get; set; }

        public DockablePaneState InitialState { get; set; }

        public bool VisibleByDefault { get; set; }
    }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }

        public DockablePaneId TabBehind { get; set; }
    }

    public enum DockPosition
    {
        Right
    }

    public static class DockablePanes
    {
        public static class BuiltInDockablePanes
        {
            public static DockablePaneId PropertiesPalette { get; } = new DockablePaneId(Guid.NewGuid());
        }
    }
}
