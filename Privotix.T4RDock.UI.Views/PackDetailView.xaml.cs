/*
 * Builds the XAML content of the pack detail view; construction errors are written to the log
 * under their own error id instead of being rethrown.
 */
using Privotix.T4RDock.UI.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using Privotix.T4RDock.Services.Logger;

namespace Privotix.T4RDock.UI.Views
{
   /// <summary>
   /// Interaction logic for PackDetailView.xaml
   /// </summary>
   public partial class PackDetailView : UserControl
   {
      public PackDetailView()
      {
         try
         {
            InitializeComponent();
         }
         catch (Exception exception)
         {
            LoggerInternal.WriteLine("ErrId:e73c653960fa46a580ee64bdebf772c9\nUnexpected error occurred", exception, 1);
         }
      }
   }
}
