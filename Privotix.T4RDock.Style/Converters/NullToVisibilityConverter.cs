/*
 * Maps whether the bound value is null to a Visibility. The ConverterParameter, a
 * VisibilityConverterParameter value, chooses whether null shows or hides the element, and whether
 * hiding uses Hidden or Collapsed.
 */
using System;
using Privotix.T4RDock.Models;

using System.Globalization;

using System.Windows;
using System.Windows.Data;

using System.Windows.Markup;

namespace Privotix.T4RDock.Style.Converters
{
    public class NullToVisibilityConverter : MarkupExtension, IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Visibility visibility = Visibility.Collapsed;

            // The parameter must be null or a boxed VisibilityConverterParameter. A plain string
            // from XAML throws InvalidCastException, so the enum value has to be supplied as a
            // typed value.
            VisibilityConverterParameter? toggle = (VisibilityConverterParameter?)parameter;

            // With no parameter, the result is Collapsed whatever the value is.
            if (!toggle.HasValue)
            {
                return visibility;
            }

            // An UnsetValue, or a parameter value not listed below, keeps the initial Collapsed.
            if (value != DependencyProperty.UnsetValue && toggle.HasValue)
            {
                switch (toggle)
                {
                    case VisibilityConverterParameter.NotNullToVisibilityHidden:
                        // Hidden keeps the element's layout space and Collapsed frees it; for
                        // example, a null value with NotNullToVisibilityHidden gives Hidden.
                        visibility = value != null ? Visibility.Visible : Visibility.Hidden;
                        break;

                    case VisibilityConverterParameter.NotNullToVisibilityHiddenInvert:
                        visibility = value == null ? Visibility.Visible : Visibility.Hidden;
                        break;

                    case VisibilityConverterParameter.NotNullToVisibilityCollapsed:
                        visibility = value != null ? Visibility.Visible : Visibility.Collapsed;
                        break;

                    case VisibilityConverterParameter.NotNullToVisibilityCollapsedInvert:
                        // The Invert cases show the element only when the value is null; for
                        // example, a non-null value gives Collapsed here.
                        visibility = value == null ? Visibility.Visible : Visibility.Collapsed;
                        break;

                    default:
                        break;
                }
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
