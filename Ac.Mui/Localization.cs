using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Ac.Mui
{
    /// <summary>
    /// Looks texts up in an assembly's string resources, in the language stored in AppDomain data
    /// under "SmartDockDesiredLanguage" (the current UI culture when unset), falling back to the
    /// neutral resources and then to the caller's default.
    /// </summary>
    public static class Localization
    {
        const string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";

        /// <summary>
        /// Texts already looked up, by assembly, culture and key; a null value means not found.
        /// </summary>
        static readonly ConcurrentDictionary<string, string> LocalizedTexts = new ConcurrentDictionary<string, string>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            return GetString(Assembly.GetCallingAssembly(), key, key, null, false, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), key, defaultValue, null, false, false);
        }

        /// <param name="postfix">Appended to the text found, or to the default.</param>
        /// <param name="setDefaultCulture">Also makes the lookup's culture the default UI culture of new threads.</param>
        /// <param name="clearLocalizedText">Drops the texts looked up so far before this lookup.</param>
        public static string GetString(Assembly assembly, string key, string defaultValue, string postfix, bool setDefaultCulture, bool clearLocalizedText)
        {
            if (clearLocalizedText)
            {
                LocalizedTexts.Clear();
            }

            var language = AppDomain.CurrentDomain.GetData(DesiredLanguageDomainKey) as string;
            var culture = string.IsNullOrWhiteSpace(language) ? CultureInfo.CurrentUICulture : CultureInfo.GetCultureInfo(language);
            if (setDefaultCulture)
            {
                CultureInfo.DefaultThreadCurrentUICulture = culture;
            }

            var text = LocalizedTexts.GetOrAdd(assembly.FullName + "|" + culture.Name + "|" + key, _ => assembly.GetManifestResourceNames()
                .Where(name => name.EndsWith(".resources") && !name.EndsWith(".g.resources"))
                .Select(name => new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly).GetString(key, culture))
                .FirstOrDefault(value => value != null));

            return (text ?? defaultValue) + postfix;
        }
    }
}
