using static Privotix.T4RDock.Themes.ThemeManager;

namespace Privotix.T4RDock.Themes
{
    public class AppStoreSourceConstants
    {
        // Private field for the App Store source URL
        private static string AppStoreSourceUrl = "https://api.appstore.example/public/vendors/";

        // Fields for other URLs
        public static string SupportRequestUrl = "http://support.vendor.example/v1/products/dock/support";
        private static string AppStorePublic = "https://api.appstore.example/public/vendors/";
        public static string SupportContactUsUrl = "https://helpdesk.vendor.example/";

        // Methods to get the URLs
        public static string GetAppStoreSourceUrl()
        {
            // The vendor segment comes from the selected theme and falls back to "ZALTEZA", so it
            // is never empty in these addresses.
            string vendor = GetVendorValue();
            string revitVersion = Privotix.MsiAppInstaller.AppInstallConstants.CurrentRevitVersion;
            // For vendor IXSATO this gives ".../vendors/IXSATO/products?year=" followed by the
            // current product year.
            return $"{AppStoreSourceUrl}{vendor}/products?year={revitVersion}";
        }

        public static string GetIntroUrl()
        {
            string vendor = GetVendorValue();
            return $"{AppStoreSourceUrl}{vendor}/intro";
        }

        public static string GetProductGuidMapUrl()
        {
            return "https://api.appstore.example/public/common/guidmap";
        }

        public static string GetMaintenanceDatesUrl()
        {
            string vendor = GetVendorValue();
            // The address ends in "?", so any query text can be appended directly after it.
            return $"{AppStoreSourceUrl}{vendor}/subscriptions?";
        }

        public static string GetNewsfeedUrl()
        {
            string vendor = GetVendorValue();
            return $"{AppStoreSourceUrl}{vendor}/feed";
        }

        public static string GetLicenseAgreementUrl()
        {
            string vendor = GetVendorValue();
            // Only the agreement address is built on the AppStorePublic base.
            return $"{AppStorePublic}{vendor}/agreement";
        }

        public static string GetContactUsEmail()
        {
            return ThemeManager.GetSupportEmail();
        }
    }
}
