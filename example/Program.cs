// A host program that does the CAD host's part, and no more: it starts the add-in with the
// stand-in UIControlledApplication, sets up the registered pane and shows it in a window.
using System;
using System.Linq;
using System.Windows;
using Autodesk.Revit.UI;
using Privotix.T4RDock.UI.Views;

static class Program
{
    [STAThread]
    static void Main()
    {
        var app = new Application();
        var host = new UIControlledApplication();
        new DockApplication().OnStartup(host);

        var data = new DockablePaneProviderData();
        host.RegisteredPanes.Single().SetupDockablePane(data);

        app.Run(new Window { Title = "Dock", Content = data.FrameworkElement, SizeToContent = SizeToContent.WidthAndHeight });
    }
}
