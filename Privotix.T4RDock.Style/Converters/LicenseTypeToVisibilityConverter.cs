/*
 * Decides a ProductModel's visibility from its ActivationStatus, LicenseType and
 * ProductCommerceType. Boolean flags each enable one rule. The enabled rules run in order over one
 * shared visibility variable, so when several flags are set, the last rule that assigns decides.
 * ByLicenseType can also return Visible at once, which skips every later rule. Null returns null,
 * and a value that is not a ProductModel returns Collapsed.
 */
using System;
using Privotix.T4RDock.Models;

using System.Globalization;

using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Privotix.T4RDock.Style.Converters
{
    public class LicenseTypeToVisibilityConverter : MarkupExtension, IValueConverter
    {
        public bool Inverse { get; set; }

        public bool ByActivationStatus { get; set; }
        public bool ByLicenseType { get; set; }

        public bool VisibleIfNetwork { get; set; }
        public bool VisibleIfMaintenance { get; set; }
        public bool VisibleIfMaintenanceAndNotNetwork { get; set; }

        public bool IsValidityTextOnTheSide { get; set; }
        public bool IsValidityTextBelow { get; set; }

        public bool IsVisibleIfActivated { get; set; }

        public bool NotVisibleIfThirdPartyOfFree { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) return null;

            Visibility visibility = Visibility.Collapsed;

            if (value is ProductModel product)
            {
                if (ByActivationStatus)
                {
                    // This covers statuses other than Free, Trial and Expired, with a commerce
                    // type other than CommercialFromPublicProGticks. Such a product shows unless
                    // its type is GticksGMTPRO, and a Perpetual license shows it even then. For
                    // example, a Subscription GticksGMTPRO product stays Collapsed.
                    if (product.ActivationStatus != AppActivationStatus.Free &&
                        product.ActivationStatus != AppActivationStatus.Trial &&
                        product.ProductCommerceType != AppCommercialType.CommercialFromPublicProGticks &&
                        product.ActivationStatus != AppActivationStatus.Expired)
                    {
                        if (product.ProductCommerceType != AppCommercialType.GticksGMTPRO)
                        {
                            visibility = Visibility.Visible;
                        }

                        if (product.LicenseType == LicenseType.Perpetual)
                        {
                            visibility = Visibility.Visible;
                        }
                    }
                    else
                    {
                        // Free, Trial, Expired and CommercialFromPublicProGticks products show
                        // only with a Perpetual license.
                        if (product.LicenseType == LicenseType.Perpetual)
                        {
                            visibility = Visibility.Visible;
                        }
                        else
                        {
                            visibility = Visibility.Collapsed;
                        }
                    }
                }

                if (ByLicenseType)
                {
                    // A Perpetual, non-Free product collapses unless it is GticksGMTPRO. A
                    // GticksGMTPRO product keeps whatever earlier rules set. Any other product
                    // returns Visible immediately.
                    if (product.LicenseType == LicenseType.Perpetual && product.ActivationStatus != AppActivationStatus.Free)
                    {
                        if (product.ProductCommerceType != AppCommercialType.GticksGMTPRO)
                        {
                            visibility = Visibility.Collapsed;
                        }
                    }
                    else
                    {
                        return Visibility.Visible;
                    }
                }

                if (VisibleIfNetwork)
                {
                    // VisibleIfNetwork and VisibleIfMaintenance apply the same test: a Perpetual
                    // license with a status other than Free.
                    if (product.LicenseType == LicenseType.Perpetual && product.ActivationStatus != AppActivationStatus.Free)
                    {
                        visibility = Visibility.Visible;
                    }
                    else
                    {
                        visibility = Visibility.Collapsed;
                    }
                }

                if (VisibleIfMaintenance)
                {
                    if (product.LicenseType == LicenseType.Perpetual && product.ActivationStatus != AppActivationStatus.Free)
                    {
                        visibility = Visibility.Visible;
                    }
                    else
                    {
                        visibility = Visibility.Collapsed;
                    }
                }

                if (VisibleIfMaintenanceAndNotNetwork)
                {
                    // The status side compares against AppActivationStatus.Perpetual, a member of
                    // the status enum, while the license side must be something other than
                    // LicenseType.Perpetual.
                    if (product.LicenseType != LicenseType.Perpetual && product.ActivationStatus == AppActivationStatus.Perpetual)
                    {
                        visibility = Visibility.Visible;
                    }
                    else
                    {
                        visibility = Visibility.Collapsed;
                    }
                }

                if (IsValidityTextOnTheSide)
                {
                    if (product.ActivationStatus != AppActivationStatus.Free)
                    {
                        // The side text shows for non-Free products that have a Perpetual license
                        // or a Trial status.
                        if (product.LicenseType == LicenseType.Perpetual || product.ActivationStatus == AppActivationStatus.Trial)
                        {
                            visibility = Visibility.Visible;
                        }
                        else
                        {
                            visibility = Visibility.Collapsed;
                        }
                    }
                    else
                    {
                        visibility = Visibility.Collapsed;
                    }
                }

                if (IsValidityTextBelow)
                {
                    // The text below shows only for Subscription licenses whose status is none of
                    // Trial, Free or NonActivated.
                    if (product.LicenseType == LicenseType.Subscription &&
                        (product.ActivationStatus != AppActivationStatus.Trial && product.ActivationStatus != AppActivationStatus.Free && product.ActivationStatus != AppActivationStatus.NonActivated))
                    {
                        visibility = Visibility.Visible;
                    }
                    else
                    {
                        visibility = Visibility.Collapsed;
                    }
                }

                if (IsVisibleIfActivated)
                {
                    // A license type other than Subscription or Perpetual collapses, as does a
                    // Free status.
                    if (product.LicenseType == LicenseType.Subscription || product.LicenseType == LicenseType.Perpetual)
                    {
                        if (product.ActivationStatus != AppActivationStatus.Free)
                        {
                            visibility = Visibility.Visible;
                        }
                        else
                        {
                            visibility = Visibility.Collapsed;
                        }
                    }
                    else
                    {
                        visibility = Visibility.Collapsed;
                    }
                }

                if (NotVisibleIfThirdPartyOfFree)
                {
                    if (product.ActivationStatus == AppActivationStatus.Third || product.ActivationStatus == AppActivationStatus.Free)
                    {
                        // This uses Hidden, not Collapsed, so the element keeps its layout space
                        // for Third or Free products.
                        visibility = Visibility.Hidden;
                    }
                    else
                    {
                        visibility = Visibility.Visible;
                    }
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
