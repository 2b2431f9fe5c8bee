using System;

namespace Privotix.T4RDock.Models
{
    /// <summary>
    /// One product of the vendor's store as the dock shows it.
    /// </summary>
    public class ProductModel
    {
        public enum IconType
        {
            Large,
            Small,
            Regular
        }

        /// <summary>
        /// How long after its install date a product counts as recently installed.
        /// </summary>
        static readonly TimeSpan RecentInstallPeriod = TimeSpan.FromDays(7);

        public string Name { get; set; }
        public IconType Icon { get; set; }
        public string IconLocation { get; set; }
        public string IconUrl { get; set; }
        public AppActivationStatus ActivationStatus { get; set; }
        public LicenseType LicenseType { get; set; }
        public AppCommercialType ProductCommerceType { get; set; }

        /// <summary>
        /// Null while the product is not installed.
        /// </summary>
        public Version InstalledVersion { get; set; }
        public Version AvailableVersion { get; set; }
        public DateTime? InstallDate { get; set; }

        public bool IsFree()
        {
            return ActivationStatus == AppActivationStatus.Free;
        }

        /// <summary>
        /// Activated under any licence: perpetual, subscription, trial or third-party.
        /// </summary>
        public bool IsAnyActivated()
        {
            return ActivationStatus == AppActivationStatus.Perpetual
                || ActivationStatus == AppActivationStatus.Subscription
                || ActivationStatus == AppActivationStatus.Trial
                || ActivationStatus == AppActivationStatus.Third;
        }

        public bool IsInstalled()
        {
            return InstalledVersion != null;
        }

        public bool NeedsUpdate()
        {
            return IsInstalled() && AvailableVersion != null && AvailableVersion > InstalledVersion;
        }

        public bool IsRecentlyInstalled()
        {
            return IsInstalled() && InstallDate.HasValue && DateTime.Now - InstallDate.Value < RecentInstallPeriod;
        }
    }
}
