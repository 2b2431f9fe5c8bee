/*
 * Derives an integer size from a double binding value, such as a width. The value is truncated to
 * an int first. The first nonzero setting among DivideBy, Percentage and Reduce picks the rule.
 * With none of them set, it returns half the value as a double.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Privotix.T4RDock.Style.Converters
{
    public class ActualHeightConverter  : MarkupExtension, IValueConverter
    {
        public int DivideBy { get; set; }
        public int Percentage { get; set; }
        public int Reduce { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The value must be a boxed double, or the cast throws. The fraction is dropped,
                // so 250.7 becomes 250.
                var width = (int)(double)value;

                if (DivideBy != 0)
                {
                    // This is integer division: 250 with DivideBy 3 gives 83.
                    return width / DivideBy;
                }
                else if (Percentage != 0)
                {
                    // Multiplied before the integer division, so a width of 250 at 50 percent
                    // gives 125.
                    return width * Percentage / 100;
                }
                else if (Reduce != 0)
                {
                    var boundedWidth = 0;
                    // The result is floored at zero: 250 with Reduce 300 gives 0, not -50.
                    var reducedWidth = width - Reduce;

                    if (reducedWidth > 0)
                    {
                        boundedWidth = reducedWidth;
                    }

                    return boundedWidth;
                }

                // Unlike the other branches, this returns a double from the truncated width: 250.7
                // gives 125.0.
                return width * 0.5;
            }
            else
            {
                return null;
            }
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
