using System.Windows.Controls;

namespace Privotix.T4RDock.UI.Views
{
    /// <summary>
    /// Interaction logic for UpdatesView.xaml
    /// </summary>
    public partial class UpdatesView : UserControl
    {
        public UpdatesView()
        {
            // Markup errors here are not caught; they reach the caller.
            InitializeComponent();
        }
    }
}
