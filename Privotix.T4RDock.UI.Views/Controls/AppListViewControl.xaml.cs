/*
 * Wraps a XAML-defined list in a reusable user control with two dependency properties, an item
 * source and a background brush, which callers can set or bind. A failure while building the XAML
 * is logged and not rethrown.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Privotix.T4RDock.Services.Logger;

namespace Privotix.T4RDock.UI.Views.Controls
{
   /// <summary>
   /// Interaction logic for AppListViewControl.xaml
   /// </summary>
   public partial class AppListViewControl : UserControl
   {
      public AppListViewControl()
      {
         try
         {
            InitializeComponent();
         }
         catch (Exception exception)
         {
            LoggerInternal.WriteLine("ErrId:adebe499-cdc7-46b7-b894-56838e371122\nUnexpected error occurred", exception, 1);
         }
      }

      /// <summary>
      /// Kept in ItemsSourceProperty rather than a field, so it can be a binding target; it is
      /// registered without metadata, so it reads null until something sets it.
      /// </summary>
      public IEnumerable ItemsSource
      {
         get => (IEnumerable)GetValue(ItemsSourceProperty);
         set => SetValue(ItemsSourceProperty, value);
      }

      /// <summary>
      /// Also backed by a dependency property with no metadata, so its default is null and a change
      /// does not by itself flag layout or rendering as invalid.
      /// </summary>
      public Brush ListBackground
      {
         get => (Brush)GetValue(ListBackgroundProperty);
         set => SetValue(ListBackgroundProperty, value);
      }

      public static readonly DependencyProperty ItemsSourceProperty =
          DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(AppListViewControl));

      public static readonly DependencyProperty ListBackgroundProperty =
          DependencyProperty.Register("ListBackground", typeof(Brush), typeof(AppListViewControl));
   }
}
