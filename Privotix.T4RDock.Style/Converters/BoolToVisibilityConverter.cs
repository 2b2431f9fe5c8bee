/*
 * Two bool-to-Visibility converters. Only a boxed true counts as on.
 * BoolToVisibilityConverterInverse can flip the result and leaves null or unset values Collapsed.
 * BoolToVisibilityConverter maps true to Visible and everything else to Collapsed.
 */
using System;
using Privotix.T4RDock.Models;

using System.Globalization;

using System.Windows;
using System.Windows.Data;

using System.Windows.Markup;

namespace Privotix.T4RDock.Style.Converters
{
    public class BoolToVisibilityConverterInverse : MarkupExtension, IValueConverter
    {
        public bool Inverse { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A false, null or non-bool value all make toggle false.
            bool toggle = value is bool flag && flag;
            Visibility visibility = Visibility.Collapsed;

            // Null and UnsetValue skip the mapping, so they stay Collapsed even with Inverse set.
            // A non-bool value such as a string does reach it, so with Inverse it shows.
            if (value != null && value != DependencyProperty.UnsetValue)
            {
                // Inverse swaps the two outcomes: with Inverse set, true collapses and false
                // shows.
                visibility = Inverse ? (toggle ? Visibility.Collapsed : Visibility.Visible) : (toggle ? Visibility.Visible : Visibility.Collapsed);
            }

            return visibility;
        }

        public object ConvertBack(Object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    public class BoolToVisibilityConverter : MarkupExtension, IValueConverter
    {
        public bool Inverse { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool toggle = value is bool flag && flag;
            Visibility visibility = Visibility.Collapsed;

            // Null and non-bool values still reach this line and collapse because toggle is false,
            // so only true yields Visible.
            if (value != DependencyProperty.UnsetValue)
            {
                visibility = toggle ? Visibility.Visible : Visibility.Collapsed;
            }

            return visibility;
        }

        public object ConvertBack(Object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
