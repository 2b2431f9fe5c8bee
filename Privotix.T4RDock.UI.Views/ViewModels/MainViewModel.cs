/*
 * Holds the two addresses the pane shows. They stay null until StartupWindowLoadedEvent is
 * published on the aggregator passed in; then they are read from AppStoreSourceConstants and
 * announced through PropertyChanged.
 */
using System.ComponentModel;
using Prism.Events;
using Privotix.T4RDock.Events;
using Privotix.T4RDock.Themes;

namespace Privotix.T4RDock.UI.ViewModels
{
    /// <summary>
    /// Behind MainWindow: loads the vendor's intro and licence-agreement addresses once the pane
    /// has loaded.
    /// </summary>
    public class MainViewModel : INotifyPropertyChanged
    {
        public MainViewModel(IEventAggregator eventAggregator)
        {
            // The view model must be built before the event is published; a publish that comes
            // earlier never fills the addresses.
            eventAggregator.GetEvent<StartupWindowLoadedEvent>().Subscribe(OnStartupWindowLoaded);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string IntroUrl { get; private set; }

        public string LicenseAgreementUrl { get; private set; }

        void OnStartupWindowLoaded()
        {
            IntroUrl = AppStoreSourceConstants.GetIntroUrl();
            LicenseAgreementUrl = AppStoreSourceConstants.GetLicenseAgreementUrl();
            // The setters are private and raise nothing, so these two calls are what make bindings
            // refresh.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IntroUrl)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LicenseAgreementUrl)));
        }
    }
}
