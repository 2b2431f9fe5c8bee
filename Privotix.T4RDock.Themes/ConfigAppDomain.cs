/*
 * Stores dock settings as named data slots on the current AppDomain, so any code running in the
 * same domain can read them back by key. The setters replace blank input with a fixed default
 * before storing. Exceptions from the AppDomain calls are swallowed rather than passed to the
 * caller. The parameterless SetDockVendorDomainValue takes its value from ThemeManager's selected
 * theme, so the stored vendor follows whichever theme was selected at the time of the call.
 */
using System;

namespace Privotix.T4RDock.Themes
{
    public class ConfigAppDomain
    {
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";
        public static string SmartDockAllowMetricsDomainKey = "SmartDockAllowMetricsDomainValue";

        public static void SetValue(string code, string value)
        {
            try
            {

                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Returns the stored object's ToString(), or defaulValue when the slot is empty or reading
        /// it throws. A value stored by SetAllowMetricsDomainValue(true) therefore reads back as
        /// the string "True".
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                var value = AppDomain.CurrentDomain.GetData(code);
                if (value != null)
                {
                    return value.ToString();
                }
                else
                {
                    return defaulValue;
                }
            }
            catch
            {
            }
            return defaulValue;
        }

        /// <summary>
        /// Null, empty or whitespace input is stored as "en", so a later GetDesiredLanguage never
        /// sees a blank language that was set through here.
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                twoLetterIsoLanguage = "en";
            }
            ConfigAppDomain.SetValue(ConfigAppDomain.DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }
        public static void SetSmartDockVendorPanelName(string panelName)
        {
            if (string.IsNullOrWhiteSpace(panelName))
            {
                panelName = "IXSATO Dock";
            }
            ConfigAppDomain.SetValue(ConfigAppDomain.SmartDockVendorPanelNameDomainKey, panelName);
        }

        public static string GetDesiredLanguage(string defaultValue)
        {
            return ConfigAppDomain.GetValue(ConfigAppDomain.DesiredLanguageDomainKey, defaultValue);
        }



        /// <summary>
        /// A blank owner becomes "ZALTEZA", the same fallback ThemeManager.GetVendorValue uses.
        /// </summary>
        public static void SetDockVendorDomainValue(string owner)
        {
            if (string.IsNullOrWhiteSpace(owner))
            {
                owner = "ZALTEZA";
            }
            ConfigAppDomain.SetValue(ConfigAppDomain.SmartDockVendorDomainKey, owner);
        }

        public static void SetDockVendorDomainValue()
        {
            try
            {
                ConfigAppDomain.SetDockVendorDomainValue(ThemeManager.GetVendorValue());
            }
            catch
            {

            }
        }

        /// <summary>
        /// The flag is stored as a boxed bool rather than a string.
        /// </summary>
        public static void SetAllowMetricsDomainValue(bool canUseMetrics)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(ConfigAppDomain.SmartDockAllowMetricsDomainKey, canUseMetrics);
            }
            catch
            {

            }
        }

    }
}
