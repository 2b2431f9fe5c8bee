/*
 * Hosts the main dock content as a Revit dockable pane. The constructor sets the given view model
 * as DataContext, and once the control is loaded it publishes StartupWindowLoadedEvent through the
 * Prism event aggregator, so subscribers can fill in data after the UI exists. SetupDockablePane
 * gives Revit the pane's placement, size and startup visibility.
 */
using Privotix.T4RDock.Data.DataProviders;
using Privotix.T4RDock.UI.ViewModels;
using Autodesk.Revit.UI;
using Prism.Events;
using System;
using System.Windows;
using System.Windows.Controls;
using Privotix.T4RDock.Events;
using Privotix.T4RDock.Services.Logger;

namespace Privotix.T4RDock.UI.Views
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : UserControl, IDockablePaneProvider
    {
        MainViewModel _startViewModel;
        IEventAggregator _eventAggregator;

        public MainWindow(MainViewModel startViewModel, IEventAggregator eventAggregator)
        {
            _startViewModel = startViewModel;
            _eventAggregator = eventAggregator;

            // Assigned before InitializeComponent, so it is in place even when building the XAML
            // throws and is only logged.
            this.DataContext = _startViewModel;

            try
            {
                InitializeComponent();
                // WPF raises Loaded each time the control joins a visual tree, so the startup
                // event can be published more than once.
                this.Loaded += LoadMainWindowData;
            }
            catch (Exception exception)
            {
                LoggerInternal.WriteLine("ErrId:85ed781194a748e18bdafd30a41d86d5\nUnexpected error occurred", exception, 1);
            }
        }

        private void LoadMainWindowData(object sender, RoutedEventArgs e)
        {
            // Publish event to load the data and the state of controls in viewmodel once the UI is loaded
            _eventAggregator.GetEvent<StartupWindowLoadedEvent>().Publish();
        }

        /// <summary>
        /// Unsubscribes itself before navigating, so the welcome page's own LoadCompleted does not
        /// cause another navigation; this makes it a one-shot redirect.
        /// </summary>
        private void Browser_LoadCompleted(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            (sender as System.Windows.Controls.WebBrowser).LoadCompleted -= Browser_LoadCompleted;
            (sender as System.Windows.Controls.WebBrowser).Navigate(new Uri("pack://application:,,,/Privotix.T4RDock.Style;component/Resources/welcome.htm"));
        }

        public void SetupDockablePane(DockablePaneProviderData data)
        {
            data.FrameworkElement = this;
            data.InitialState = new DockablePaneState();

            // Generic setup.
            data.InitialState.DockPosition = DockPosition.Right;
            data.InitialState.TabBehind = DockablePanes.BuiltInDockablePanes.PropertiesPalette;
            data.FrameworkElement.MinWidth = 100;
            data.FrameworkElement.MinHeight = 100;
            data.FrameworkElement.Width = 320;
            data.FrameworkElement.Height = 700;
            try
            {
                // Any failure reading the saved settings is swallowed and leaves VisibleByDefault
                // unchanged.
                data.VisibleByDefault = DockStartupSettings.ConstructRepository().Load().ShowDockOnStartup;
            }
            catch { }
        }
    }
}
