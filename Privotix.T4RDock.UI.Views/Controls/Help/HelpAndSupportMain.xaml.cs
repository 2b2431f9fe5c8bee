/*
 * Code-behind for the HelpAndSupportMain view; construction only loads its XAML-defined content
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Privotix.T4RDock.UI.Views.Controls.Help
{
    /// <summary>
    /// Логика взаимодействия для HelpAndSupportMain.xaml
    /// </summary>
    public partial class HelpAndSupportMain : UserControl
    {
        public HelpAndSupportMain()
        {
            InitializeComponent();
        }
    }
}
