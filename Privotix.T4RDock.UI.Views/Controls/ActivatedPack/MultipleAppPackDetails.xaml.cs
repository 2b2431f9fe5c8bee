/*
 * Code-behind for the MultipleAppPackDetails view; its constructor only loads the XAML-defined
 * content through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Privotix.T4RDock.UI.Views.Controls.ActivatedPack
{
    /// <summary>
    /// Логика взаимодействия для MultipleAppPackDetails.xaml
    /// </summary>
    public partial class MultipleAppPackDetails : UserControl
    {
        public MultipleAppPackDetails()
        {
            InitializeComponent();
        }
    }
}
