using System.Windows.Controls;

namespace Privotix.T4RDock.UI.Views
{
   /// <summary>
   /// Interaction logic for NewsfeedControl.xaml
   /// </summary>
   public partial class NewsfeedControl : UserControl
   {
      public NewsfeedControl()
      {
         // Markup errors here are not caught; they reach the caller.
         InitializeComponent();
      }
   }
}
