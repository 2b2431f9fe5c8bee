/*
 * Builds the XAML-defined detail view for a locked pack; an exception during construction is
 * logged with a fixed error id and swallowed, so the view may appear incomplete.
 */
using System.Windows.Controls;
using Privotix.T4RDock.Services.Logger;

namespace Privotix.T4RDock.UI.Views
{
    /// <summary>
    /// Interaction logic for LockedPackDetailView.xaml
    /// </summary>
    public partial class LockedPackDetailView : UserControl
    {
        public LockedPackDetailView()
        {
            try
            {
                InitializeComponent();
            }
            catch (System.Exception exception)
            {
                LoggerInternal.WriteLine("ErrId:16e02c753263490b9c81ef8bd6559253\nUnexpected error occurred", exception, 1);
            }
        }
    }
}
