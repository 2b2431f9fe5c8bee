/*
 * Code-behind for the NotificationControl view; its constructor only loads the XAML-defined
 * content through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Privotix.T4RDock.UI.Views.Controls
{
    /// <summary>
    /// Interaction logic for NotificationControl.xaml
    /// </summary>
    public partial class NotificationControl : UserControl
    {
        public NotificationControl()
        {
            InitializeComponent();
        }
    }
}
