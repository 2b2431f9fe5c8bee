/*
 * Holds a fixed set of vendor themes, each pointing to a VendorInfo.xaml resource dictionary
 * inside this assembly. The first time a theme is needed, its dictionary is loaded and then cached
 * by theme name. SelectedTheme drives the string lookups (vendor, logo, support address, support
 * URL), and each lookup falls back to a default when the dictionary or the key is missing.
 * ApplyTheme works separately from SelectedTheme. It merges a theme's dictionary into the
 * resources of the application or of a control, and first removes the dictionary it merged into
 * that same target earlier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

namespace Privotix.T4RDock.Themes
{
    public static class ThemeManager
    {
        /// <summary>
        /// Records, for each application or control, the dictionary last merged into it, so the
        /// next ApplyThemeImpl call can take it out again.
        /// </summary>
        readonly static IDictionary<DispatcherObject, ResourceDictionary> CurrentThemes;


        /// <summary>
        /// Load cache keyed by Theme.Name rather than Uri. Theme names must therefore be unique, or
        /// a second theme would reuse the first theme's dictionary.
        /// </summary>
        readonly static IDictionary<string, ResourceDictionary> LoadedThemes;

        public static Theme DALDANEX;

        public static Theme ZALTEZA;

        public static Theme ZaltezaTst;

        public static Theme IXSATO;

        public static Theme IxsatoAu;

        public static Theme IxsatoBeLx;

        public static Theme IxsatoCz;

        public static Theme IxsatoEs;

        public static Theme IxsatoIn;

        public static Theme IxsatoFi;

        public static Theme IxsatoHu;

        public static Theme IxsatoNL;

        public static Theme IxsatoPL;

        public static Theme IxsatoPr;

        public static Theme IxsatoTr;

        public static Theme IxsatoUk;

        public static Theme IxsatoUS;
        public static Theme IxsatoExternal;

        public static Theme DALSARA;

        public static Theme SELRABEX;

        public static Theme TALMELIX;

        public static Theme Reseller;

        public static Theme ZALTEZAProgramFiles;

        /// <summary>
        /// ApplyTheme rejects any theme not found here by a != comparison. A null value counts as
        /// empty, so every theme is rejected.
        /// </summary>
        public static IEnumerable<Theme> AvailableThemes { get; set; }
        /// <summary>
        /// All 23 theme instances created in the static constructor, in the order they are offered.
        /// </summary>
        public static IEnumerable<Theme> MyThemes;

        /// <summary>
        /// Runs before the first use of any member, so the themes and caches exist before a lookup
        /// or ApplyTheme call runs.
        /// </summary>
        static ThemeManager()
        {
            DALDANEX = new Theme("DALDANEX theme", new Uri("/Privotix.T4RDock.Themes;component/DALDANEX/VendorInfo.xaml", UriKind.Relative));
            ZALTEZA = new Theme("ZALTEZA theme", new Uri("/Privotix.T4RDock.Themes;component/ZALTEZA/VendorInfo.xaml", UriKind.Relative));
            ZaltezaTst = new Theme("ZaltezaTst theme", new Uri("/Privotix.T4RDock.Themes;component/ZaltezaTst/VendorInfo.xaml", UriKind.Relative));
            IXSATO = new Theme("IXSATO theme", new Uri("/Privotix.T4RDock.Themes;component/IXSATO/VendorInfo.xaml", UriKind.Relative));
            IxsatoAu = new Theme("IxsatoAu theme", new Uri("/Privotix.T4RDock.Themes;component/IxsatoAu/VendorInfo.xaml", UriKind.Relative));
            IxsatoBeLx = new Theme("IxsatoBeLx theme", new Uri("/Privotix.T4RDock.Themes;component/IxsatoBeLx/VendorInfo.xaml", UriKind.Relative));
            IxsatoCz = new Theme("IxsatoCz theme", new Uri("/Privotix.T4RDock.Themes;component/IxsatoCz/VendorInfo.xaml", UriKind.Relative));
            IxsatoEs = new Theme("IxsatoEs theme", new Uri("/Privotix.T4RDock.Themes;component/IxsatoEs/VendorInfo.xaml", UriKind.Relative));
            IxsatoIn = new Theme("IxsatoIn theme", new Uri("/Privotix.T4RDock.Themes;component/IxsatoIn/VendorInfo.xaml", UriKind.Relative));
            IxsatoFi = new Theme("IxsatoFi theme", new Uri("/Privotix.T4RDock.Themes;component/IxsatoFi/VendorInfo.xaml", UriKind.Relative));
            IxsatoHu = new Theme("IxsatoHU theme", new Uri("/Privotix.T4RDock.Themes;component/IxsatoHu/VendorInfo.xaml", UriKind.Relative));
            IxsatoNL = new Theme("IxsatoNL theme", new Uri("/Privotix.T4RDock.Themes;component/IxsatoNL/VendorInfo.xaml", UriKind.Relative));
            IxsatoPL = new Theme("IxsatoPL theme", new Uri("/Privotix.T4RDock.Themes;component/IxsatoPL/VendorInfo.xaml", UriKind.Relative));
            IxsatoPr = new Theme("IxsatoPr theme", new Uri("/Privotix.T4RDock.Themes;component/IxsatoPr/VendorInfo.xaml", UriKind.Relative));
            IxsatoTr = new Theme("IxsatoTr theme", new Uri("/Privotix.T4RDock.Themes;component/IxsatoTr/VendorInfo.xaml", UriKind.Relative));
            IxsatoUk = new Theme("IxsatoUk theme", new Uri("/Privotix.T4RDock.Themes;component/IxsatoUk/VendorInfo.xaml", UriKind.Relative));
            IxsatoUS = new Theme("IxsatoUS theme", new Uri("/Privotix.T4RDock.Themes;component/IxsatoUS/VendorInfo.xaml", UriKind.Relative));
            IxsatoExternal = new Theme("IxsatoExternal theme", new Uri("/Privotix.T4RDock.Themes;component/IxsatoExternal/VendorInfo.xaml", UriKind.Relative));
            DALSARA = new Theme("DALSARA theme", new Uri("/Privotix.T4RDock.Themes;component/DALSARA/VendorInfo.xaml", UriKind.Relative));
            SELRABEX = new Theme("SELRABEX theme", new Uri("/Privotix.T4RDock.Themes;component/SELRABEX/VendorInfo.xaml", UriKind.Relative));
            TALMELIX = new Theme("TALMELIX theme", new Uri("/Privotix.T4RDock.Themes;component/TALMELIX/VendorInfo.xaml", UriKind.Relative));
            Reseller = new Theme("Reseller theme", new Uri("/Privotix.T4RDock.Themes;component/Reseller/VendorInfo.xaml", UriKind.Relative));
            // Uses the ZALTEZA resource path under a different name, so it is cached as a
            // separate dictionary.
            ZALTEZAProgramFiles = new Theme("ZALTEZAProgramFiles theme", new Uri("/Privotix.T4RDock.Themes;component/ZALTEZA/VendorInfo.xaml", UriKind.Relative));


            MyThemes = new[] { ZALTEZA, ZaltezaTst, IXSATO, IxsatoAu, IxsatoBeLx, IxsatoCz, IxsatoEs,
                IxsatoIn, IxsatoFi, IxsatoHu, IxsatoNL, IxsatoPL, IxsatoPr, IxsatoTr, IxsatoUk, IxsatoUS, IxsatoExternal,
                DALDANEX, DALSARA, SELRABEX, TALMELIX, Reseller, ZALTEZAProgramFiles };
            // ZALTEZA stays selected until SelectedTheme is assigned.
            _selectedTheme = ZALTEZA;

            CurrentThemes = new Dictionary<DispatcherObject, ResourceDictionary>();
            LoadedThemes = new Dictionary<string, ResourceDictionary>();

            AvailableThemes = MyThemes;
        }


        /// <summary>
        /// The setter accepts any Theme without checking AvailableThemes. With null, loading throws
        /// inside each lookup's try block and every lookup returns its fallback.
        /// </summary>
        static Theme _selectedTheme;

        public static Theme SelectedTheme
        {
            get => _selectedTheme; set => _selectedTheme = value;
        }

        /// <summary>
        /// Each access goes through LoadTheme, so only the first access for a given theme name
        /// reads the XAML.
        /// </summary>
        static ResourceDictionary SelectedThemeResources => LoadTheme(SelectedTheme);

        /// <summary>
        /// Gets the resource name of the path of the current VendorLogo 
        /// </summary>
        public static string VendorLogo
        {
            get => GetVendorLogo();
        }

        /// <summary>
        /// Returns an empty string when the key is missing or loading fails. The indexer returns
        /// null for a missing key, and the ToString() call on it throws, which the catch swallows.
        /// </summary>
        public static string GetVendorLogo()
        {
            var logoPath = "";
            try
            {
                logoPath = SelectedThemeResources["LogoResourceName"].ToString();
            }
            catch
            {
            }
            return logoPath;
        }

        /// <summary>
        /// Gets the value from the current vendor theme
        /// </summary>
        /// <param name="key">Key of the resource</param>
        /// <returns></returns>
        public static string GetValue(string key)
        {
            try
            {
                // A missing key yields an empty string through ?. and ??, and the catch covers a
                // failed load.
                return SelectedThemeResources[key]?.ToString() ?? string.Empty;
            }
            catch
            {
            }
            return "";
        }
        /// <summary>
        /// Gets the vendor of the current theme
        /// </summary>
        /// <returns></returns>
        public static string GetVendorValue()
        {
            string vendorTheme = "ZALTEZA";
            try
            {
                // A missing Vendor entry throws on ToString() and ends in the same "ZALTEZA"
                // fallback as a blank value.
                var value = SelectedThemeResources["Vendor"].ToString();
                return !string.IsNullOrWhiteSpace(value) ? value : vendorTheme;
            }
            catch
            {
                return vendorTheme;
            }
        }

        /// <summary>
        /// Gets the support request Link from the current theme
        /// </summary>
        /// <returns></returns>
        public static string GetSupportRequestUrl()
        {
            // Falls back to AppStoreSourceConstants.SupportRequestUrl when the theme has no
            // SupportRequest entry or it is blank.
            string url = "";
            try
            {
                url = GetValue("SupportRequest");
            }
            catch
            {
            }
            if (string.IsNullOrWhiteSpace(url))
            {
                url = AppStoreSourceConstants.SupportRequestUrl;
            }
            return url;
        }

        /// <summary>
        /// Gets the support email from the current theme
        /// </summary>
        /// <returns></returns>
        public static string GetSupportEmail()
        {
            // Uses the theme's SupportEmail entry and falls back to a fixed address when it is
            // blank or missing.
            string email = "";
            try
            {
                email = GetValue("SupportEmail");
            }
            catch
            {
            }
            if (string.IsNullOrWhiteSpace(email))
            {
                email = "support@vendor.example";
            }
            return email;
        }


        /// <summary>
        /// The "Unknown theme!" exception is thrown and caught right here. An unknown theme, or a
        /// missing Application.Current, therefore makes this call do nothing without any visible
        /// error.
        /// </summary>
        public static void ApplyTheme(Theme theme)
        {
            try
            {
                if ((AvailableThemes ?? Enumerable.Empty<Theme>()).All(x => x != theme))
                {
                    throw new ArgumentException("Unknown theme!");
                }

                ApplyThemeImpl(Application.Current, Application.Current.Resources, theme);
            } catch {

            }
        }
        /// <summary>
        /// Unlike the application-level overload, this one lets the ArgumentException for an
        /// unknown theme reach the caller.
        /// </summary>
        public static void ApplyTheme(FrameworkElement control, Theme theme)
        {
            if ((AvailableThemes ?? Enumerable.Empty<Theme>()).All(x => x != theme))
            {
                throw new ArgumentException("Unknown theme!");
            }

            ApplyThemeImpl(control, control.Resources, theme);
        }

        /// <summary>
        /// Removes the dictionary merged into this target before and then adds the new one, so a
        /// target never holds two theme dictionaries from here. A null theme, or one without a Uri,
        /// only removes the earlier dictionary.
        /// </summary>
        private static void ApplyThemeImpl(DispatcherObject @object, ResourceDictionary resources, Theme theme)
        {
            ResourceDictionary currentTheme;
            if (CurrentThemes.TryGetValue(@object, out currentTheme))
            {
                resources.MergedDictionaries.Remove(currentTheme);
            }

            if (theme != null && theme.Uri != null)
            {
                var themeDict = LoadTheme(theme);
                if (themeDict != null)
                {
                    resources.MergedDictionaries.Add(themeDict);
                    CurrentThemes[@object] = themeDict;
                }
            }
        }

        private static ResourceDictionary LoadTheme(Theme theme)
        {
            // If the loaded component is not a ResourceDictionary, the as cast gives null and null
            // is cached, so later calls return null and ApplyThemeImpl skips the merge. If
            // LoadComponent throws, nothing is cached, and the next call tries to load again.
            if (LoadedThemes.ContainsKey(theme.Name)) return LoadedThemes[theme.Name];

            var resource = Application.LoadComponent(theme.Uri) as ResourceDictionary;
            LoadedThemes.Add(theme.Name, resource);
            return resource;
        }

        internal static void ApplyCurrentTheme(FrameworkElement control)
        {
        }
    }

    public class ThemeManagerPreload
    {
        public ThemeManagerPreload()
        {

        }
    }
}
