namespace Privotix.MsiAppInstaller
{
    public class AppInstallConstants
    {
        /// <summary>
        /// The host year this build targets: 2025 is the host version that runs on .NET 8.
        /// </summary>
        public static string CurrentRevitVersion = "2025";
    }
}
