/*
 * Produces the translated license-status label for an app in WPF bindings. Both converters walk
 * the same chain of status comparisons, passing a translation key and an English default to
 * MuiHelper.TranslateText, then optionally uppercase the result. The single-value converter is
 * also a markup extension, so XAML can create and configure it inline. The multi-value converter
 * is not, and it also reads a message that can replace the third-party label. Neither supports
 * converting back.
 */
using System;
using System.Windows.Data;

using System.Windows.Markup;

using Privotix.T4RDock.Mui;
using Privotix.T4RDock.Models;

namespace Privotix.T4RDock.Style.Converters
{
    /// <summary>
    /// Turns an AppActivationStatus into a translated label; an unlisted status yields an empty
    /// string.
    /// </summary>
    public class AppActivationStatusConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Defaults to false here, so labels keep their translated casing unless XAML sets it.
        /// </summary>
        public bool ToUpper { get; set; }    
        /// <summary>
        /// Read only in the Free branch; every other status ignores it.
        /// </summary>
        public bool IsLifeCycle { get; set; }
        
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                // A null binding value yields null, not the empty string that an unlisted status
                // produces.
                return null;
            }

            // Unlike the multi-binding converter, DependencyProperty.UnsetValue is not filtered
            // out first, so it and any other non-status value make this cast throw.
            var status = (AppActivationStatus)value;
            var strStatus = "";
            if (status == AppActivationStatus.Free)
            {
                // With IsLifeCycle set, Free is shown as the 14-day trial label instead of Free.
                if (IsLifeCycle)
                {
                    strStatus = MuiHelper.TranslateText("label14dayTrial", "14-day trial");
                }
                else
                {
                    strStatus = MuiHelper.TranslateText("labelFreeTool", "Free");
                }   
            }
            else if (status == AppActivationStatus.Perpetual)
            {
                strStatus = MuiHelper.TranslateText("labelPerpetualLicense", "Perpetual");
            }
            else if (status == AppActivationStatus.Subscription)
            {
                strStatus = MuiHelper.TranslateText("labelSubscription", "Subscription");
            }    
            else if (status == AppActivationStatus.Trial)
            {
                strStatus = MuiHelper.TranslateText("labelTrial", "Trial");
            }
            else if (status == AppActivationStatus.NonActivated)
            {
                strStatus = MuiHelper.TranslateText("labelNonActivated", "Non activated");
            }
            else if (status == AppActivationStatus.Third)
            {
                strStatus = MuiHelper.TranslateText("labelThirdPartyLicense", "Third-party license");
            }
            else if (status == AppActivationStatus.Expired)
            {
                strStatus = MuiHelper.TranslateText("labelExpired", "Expired");     
            }

            // String.ToUpper() uses the current culture rather than the culture argument passed to
            // Convert, so the uppercasing can differ from the binding's culture.
            if (ToUpper)
            {
                return strStatus.ToUpper();
            }

            return strStatus;
        }

        public object ConvertBack(Object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            // Binding modes that write back to the source would reach this and throw, so the
            // converter suits one-way bindings only.
            throw new NotImplementedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Because the extension returns itself, each inline use in XAML gets its own instance
            // with its own ToUpper and IsLifeCycle settings.
            return this;
        }
    }

    /// <summary>
    /// Multi-binding form of the same label: values[0] is the status, and values[1] is an optional
    /// message used only for third-party licenses. Both entries must be present or the indexing
    /// throws.
    /// </summary>
    public class AppActivationStatusMultiBindingConverter : System.Windows.Data.IMultiValueConverter
    {
        /// <summary>
        /// Unlike the single-value converter, this one uppercases by default.
        /// </summary>
        public bool ToUpper { get; set; } = true;    
        public bool IsLifeCycle { get; set; }

        /// <summary>
        /// Not being a MarkupExtension, this converter has to be created as a resource or object
        /// element rather than inline.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var value = values[0];
            // Read before the null check, so a multi-binding with fewer than two bindings throws
            // even when the status is null.
            var welcomeMessage = values[1];

            var welcomeMessageString = string.Empty;

            // UnsetValue appears while a binding in the multi-binding has not resolved yet;
            // returning null leaves the label empty until it does.
            if (value == null || value == System.Windows.DependencyProperty.UnsetValue)
            {
                return null;
            }

            if (welcomeMessage != System.Windows.DependencyProperty.UnsetValue && welcomeMessage != null)
            {
                // Any non-null object is turned into text with ToString, so a non-string message
                // still becomes a translation key.
                welcomeMessageString = welcomeMessage.ToString();
            }

            var status = (AppActivationStatus)value;
            var strStatus = "";

            if (status == AppActivationStatus.Free)
            {
                if (IsLifeCycle)
                {
                    strStatus = MuiHelper.TranslateText("label14dayTrial", "14-day trial");
                }
                else
                {
                    strStatus = MuiHelper.TranslateText("labelFreeTool", "Free");
                }
            }
            else if (status == AppActivationStatus.Perpetual)
            {
                strStatus = MuiHelper.TranslateText("labelPerpetualLicense", "Perpetual");
            }
            else if (status == AppActivationStatus.Subscription)
            {
                strStatus = MuiHelper.TranslateText("labelSubscription", "Subscription");
            }    
            else if (status == AppActivationStatus.Trial)
            {
                strStatus = MuiHelper.TranslateText("labelTrial", "Trial");
            }
            else if (status == AppActivationStatus.NonActivated)
            {
                strStatus = MuiHelper.TranslateText("labelNonActivated", "Non activated");
            }
            else if (status == AppActivationStatus.Third)
            {
                // An empty or missing message gives the same third-party label the single-value
                // converter shows.
                if (string.IsNullOrEmpty(welcomeMessageString))
                {
                    strStatus = MuiHelper.TranslateText("labelThirdPartyLicense", "Third-party license");
                }
                else
                {
                    // The message is used as a translation key, and the third-party label is the
                    // fallback when no translation for it is found.
                    strStatus = MuiHelper.TranslateText(welcomeMessageString, 
                        MuiHelper.TranslateText("labelThirdPartyLicense", "Third-party license"));
                }
            }
            else if (status == AppActivationStatus.Expired)
            {
                strStatus = MuiHelper.TranslateText("labelExpired", "Expired");     
            }

            if (ToUpper)
            {
                // With the default true, a Trial status, for example, gives the translated trial
                // label in capitals.
                return strStatus.ToUpper();
            }

            return strStatus;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // As in the single-value converter, writing back to the sources throws.
            throw new NotImplementedException();
        }
    }
}
