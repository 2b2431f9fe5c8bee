/*
 * Code-behind for the help and support view; it only builds the XAML content, and an exception
 * there reaches the caller.
 */
using Privotix.T4RDock.UI.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace Privotix.T4RDock.UI.Views
{
   /// <summary>
   /// Interaction logic for HelpAndSupportView.xaml
   /// </summary>
   public partial class HelpAndSupportView : UserControl
   {
      public HelpAndSupportView()
      {
         InitializeComponent();
      }
   }
}
