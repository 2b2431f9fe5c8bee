/*
 * Maps an AppActivationStatus binding value to a Visibility. Three flags pick the rule set, and
 * they are checked in order: list view, then info view, then free tool. The first flag that is set
 * wins and the others are ignored. With no flag set, a fourth default rule applies.
 */
using System;
using Privotix.T4RDock.Models;

using System.Globalization;

using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Privotix.T4RDock.Style.Converters
{
    public class ActivationStatusToVisibilityConverter : MarkupExtension, IValueConverter
    {
        public bool IsProductListView { get; set; }

        public bool IsProductInfoView { get; set; }
        public bool InvisibleIfFreeTool { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value returns null instead of a Visibility, so the target gets null.
            if (value == null) return null;

            var visibility = Visibility.Collapsed;
            // This unboxes the value, so a value that is not an AppActivationStatus throws
            // InvalidCastException.
            var status = (AppActivationStatus)value;

            if (IsProductListView)
            {
                // In the list view, only Expired, Trial, Free and NonActivated show the element;
                // any other status collapses it.
                if (status == AppActivationStatus.Expired ||
                    status == AppActivationStatus.Trial ||
                    status == AppActivationStatus.Free ||
                    status == AppActivationStatus.NonActivated
                )
                {
                    visibility = Visibility.Visible;
                }
                else
                {
                    visibility = Visibility.Collapsed;
                }
            }
            else if (IsProductInfoView)
            {
                // The info view and InvisibleIfFreeTool give the same result: only Free collapses.
                if (status == AppActivationStatus.Free)
                {
                    visibility = Visibility.Collapsed;
                }
                else
                {
                    visibility = Visibility.Visible;
                }
            }
            else if (InvisibleIfFreeTool)
            {
                visibility = status == AppActivationStatus.Free ? Visibility.Collapsed : Visibility.Visible;
            }
            else
            {
                // With no flag set, both Free and NonActivated collapse; for example, Trial stays
                // Visible.
                visibility = (status == AppActivationStatus.Free || status == AppActivationStatus.NonActivated) ? Visibility.Collapsed : Visibility.Visible;
            }

            return visibility;
        }

        public object ConvertBack(Object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            // Conversion is one-way, so a binding that writes back through this converter throws
            // here.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returning this makes the XAML extension instance itself the converter, so Convert reads
        /// the flags set in markup.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
