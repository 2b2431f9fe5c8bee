/*
 * Builds the web addresses the dock calls, most of them by appending the selected theme's vendor
 * and a fixed path to a base address held in a private field. The vendor is read from ThemeManager
 * on every call. Changing the selected theme therefore changes every address built afterwards,
 * with nothing to reset.
 */
using Privotix.MsiAppInstaller;

namespace Tallenex.BrileLia.Themes
{
    public class AppStoreSourceConstants
    {
        #region Private Iso on request

        private static string AppStoreSourceUrl = @"https://api.dockstore.example/public/vendors/";

        #endregion Private Iso on request

        #region Public Fields

        /// <summary>
        /// ThemeManager.GetSupportRequestUrl returns this when the selected theme gives no
        /// SupportRequest value. It is public and not readonly, so any code can replace it.
        /// </summary>
        public static string SupportRequestUrl = @"http://vendor.example/v1/products/dock/support";

        #endregion Public Fields

        #region Private Fields

        private static string AppStorePublic = @"https://api.dockstore.example/public/vendors/";

        #endregion Private Fields

        #region Public Methods

        /// <summary>
        /// Builds the vendor's catalogue address filtered by the host version, for example vendor
        /// ZALTEZA gives ".../vendors/ZALTEZA/products?year=" followed by
        /// AppInstallConstants.CurrentRevitVersion.
        /// </summary>
        public static string GetAppStoreSourceUrl()
        {
            // The vendor comes from the selected theme and falls back to ZALTEZA, so the path
            // segment is never blank.
            string vendor = ThemeManager.GetVendorValue();
            string revitVersion = AppInstallConstants.CurrentRevitVersion;

            return AppStoreSourceUrl + vendor + "/products?year=" + revitVersion;
        }

        public static string GetIntroUrl()
        {
            string vendor = ThemeManager.GetVendorValue();
            return AppStoreSourceUrl + vendor + "/intro";
        }

        /// <summary>
        /// The only address here that ignores the vendor, so it is the same for every theme.
        /// </summary>
        public static string GetProductGuidMapUrl()
        {
            return @"https://api.dockstore.example/public/common/guidmap";
        }

        public static string GetMaintenanceDatesUrl()
        {
            string vendor = ThemeManager.GetVendorValue();
            // Ends in a question mark with no parameters, leaving the query string for the caller
            // to append.
            return AppStoreSourceUrl + vendor + "/subscriptions?";
        }

        public static string GetNewsfeedUrl()
        {
            string vendor = ThemeManager.GetVendorValue();
            return AppStoreSourceUrl + vendor + "/feed";
        }

        public static string GetLicenseAgreementUrl()
        {
            string vendor = ThemeManager.GetVendorValue();
            return AppStorePublic + vendor + "/agreement";
        }

        #endregion Public Methods
    }
}
