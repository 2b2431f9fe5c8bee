using Prism.Events;

namespace Privotix.T4RDock.Events
{
    /// <summary>
    /// Published by MainWindow once the pane has loaded.
    /// </summary>
    public class StartupWindowLoadedEvent : PubSubEvent
    {
    }
}
