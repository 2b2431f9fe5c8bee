/*
 * Starts the dock inside the host. OnStartup applies the selected theme and stores the vendor
 * value and the UI language in AppDomain data. It then builds MainWindow and its view model around
 * one shared event aggregator and registers the window as a dockable pane. The pane title is read
 * from AppDomain data only after those values have been stored.
 */
using System;
using System.Globalization;
using Autodesk.Revit.UI;
using Prism.Events;
using Privotix.T4RDock.Themes;
using Privotix.T4RDock.UI.ViewModels;

namespace Privotix.T4RDock.UI.Views
{
    /// <summary>
    /// The add-in's start, named in Privotix.T4RDock.addin: the host calls OnStartup, which
    /// registers MainWindow as the dock pane; the host then calls MainWindow.SetupDockablePane.
    /// </summary>
    public class DockApplication : IExternalApplication
    {
        /// <summary>
        /// A constant Guid, so every startup registers the pane under the same id.
        /// </summary>
        public static readonly DockablePaneId DockPaneId = new DockablePaneId(new Guid("acd2d526-4b48-4d17-8c9e-a2302bc3e369"));

        public Result OnStartup(UIControlledApplication application)
        {
            ThemeManager.ApplyTheme(ThemeManager.SelectedTheme);
            ConfigAppDomain.SetDockVendorDomainValue();
            // Only the two-letter code is stored, e.g. "de" for de-DE; ThemesTests shows that a
            // blank value is stored as "en".
            ConfigAppDomain.SetDesiredLanguage(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);

            // MainWindow and MainViewModel must share this one aggregator: the view model
            // subscribes on it to StartupWindowLoadedEvent, which MainWindow publishes once the
            // pane has loaded.
            var eventAggregator = new EventAggregator();
            var mainWindow = new MainWindow(new MainViewModel(eventAggregator), eventAggregator);
            // The title comes from the panel-name value in AppDomain data; the literal is used
            // only while that value is unset.
            application.RegisterDockablePane(DockPaneId, ConfigAppDomain.GetValue(ConfigAppDomain.SmartDockVendorPanelNameDomainKey, "IXSATO Dock"), mainWindow);
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }
    }
}
