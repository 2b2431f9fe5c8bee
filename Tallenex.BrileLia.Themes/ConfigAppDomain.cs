/*
 * Keeps a few dock settings as named entries in the current AppDomain's data store, so any code in
 * the same domain can read them by key without holding a shared reference. Setters replace blank
 * input with a fixed default before storing it. Every read and write swallows exceptions, so a
 * failure keeps the previous value or returns the caller's default.
 */
using System;

namespace Tallenex.BrileLia.Themes
{
    public class ConfigAppDomain
    {
        #region Public Fields

        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";
        public static string SmartDockAllowMetricsDomainKey = "SmartDockAllowMetricsDomainValue";
        #endregion Public Fields

        #region Public Methods

        public static void SetValue(String code, String value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch { }
        }
        /// <summary>
        /// GetData returns null for a key that was never set, which yields defaulValue. A stored
        /// non-string value comes back through ToString, so the bool from
        /// SetAllowMetricsDomainValue reads back as "True" or "False".
        /// </summary>
        public static string GetValue(String code, string defaulValue)
        {
            try
            {
               var val=AppDomain.CurrentDomain.GetData(code);
                if (val != null) return val.ToString();
                return defaulValue;
            }
            catch { }
            return defaulValue;
        }

        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage)) twoLetterIsoLanguage = "en";
            SetValue(ConfigAppDomain.DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }
        public static void SetSmartDockVendorPanelName(String panelName)
        {
            if (string.IsNullOrWhiteSpace(panelName)) panelName = "IXSATO Dock";
            SetValue(ConfigAppDomain.SmartDockVendorPanelNameDomainKey, panelName);

        }

        /// <summary>
        /// Reads back what SetDesiredLanguage stored; before any call it returns defaultValue
        /// rather than "en".
        /// </summary>
        public static string GetDesiredLanguage(String defaultValue)
        {
         return   GetValue(ConfigAppDomain.DesiredLanguageDomainKey, defaultValue);
        }

        public static void SetDockVendorDomainValue(String owner)
        {
            if (string.IsNullOrWhiteSpace(owner)) owner = "ZALTEZA";
            ConfigAppDomain.SetValue(ConfigAppDomain.SmartDockVendorDomainKey, owner);
        }

        /// <summary>
        /// Copies the vendor of the selected theme. A blank vendor becomes ZALTEZA through the
        /// other overload.
        /// </summary>
        public static void SetDockVendorDomainValue()
        {
            try
            {
                ConfigAppDomain.SetDockVendorDomainValue(ThemeManager.GetVendorValue());
            }
            catch { }

        }
        public static void SetAllowMetricsDomainValue(bool canUseMetrics)
        {
            try
            {
             
                // Unlike the other setters it stores a bool rather than a string, and it bypasses
                // SetValue while keeping the same swallow-all handling.
                System.AppDomain.CurrentDomain.SetData(SmartDockAllowMetricsDomainKey, canUseMetrics);

            }
            catch { }

        }


        #endregion Public Methods
    }
}
