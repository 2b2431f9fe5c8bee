/*
 * Builds the XAML-defined apps window content; if building the visual tree throws, the error is
 * logged with a fixed id and not rethrown, so the control may stay partly built.
 */
using Privotix.T4RDock.UI.Utils;
using System.Windows.Controls;
using Privotix.T4RDock.Services.Logger;

namespace Privotix.T4RDock.UI.Views
{
    /// <summary>
    /// Interaction logic for AppsMainWindow.xaml
    /// </summary>
    public partial class AppsMainWindow : UserControl
    {
        public AppsMainWindow()
        {
            try
            {
                InitializeComponent();
            }
            catch (System.Exception exception)
            {
                LoggerInternal.WriteLine("ErrId:563f91ca-7a80-4030-9bd6-8eeaf8dbd0fc\nUnexpected error occurred", exception, 1);
            }
        }
    }
}
