/*
 * Code-behind for the PackDetailsMain view; the constructor just builds the XAML-defined content
 * via InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Privotix.T4RDock.UI.Views.Controls.ActivatedPack
{
    /// <summary>
    /// Логика взаимодействия для PackDetailsMain.xaml
    /// </summary>
    public partial class PackDetailsMain : UserControl
    {
        public PackDetailsMain()
        {
            InitializeComponent();
        }
    }
}
