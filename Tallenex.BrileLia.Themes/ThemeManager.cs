/*
 * Loads vendor theme resource dictionaries from XAML in the assembly, caches them by theme name,
 * and answers vendor settings such as names, links and flags by key from the selected theme.
 * Lookups go through SelectedThemeResources, which loads the selected theme's dictionary on first
 * use and reuses it afterwards. Separately, ApplyTheme merges a theme's dictionary into the
 * resources of the application or a control and remembers it per owner, so the next apply can
 * remove it first. Applying a theme does not change SelectedTheme, so lookups and visible
 * resources can refer to different themes until both are set. Most readers swallow exceptions and
 * return a default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

namespace Tallenex.BrileLia.Themes
{
    public static class ThemeManager
    {


        #region Static Fields and Constants

        /// <summary>
        /// For each owner (the Application or a control), the dictionary that ApplyThemeImpl last
        /// merged, so it can be taken out before another is added. Entries are never removed and
        /// keep their owners referenced.
        /// </summary>
        private static readonly IDictionary<DispatcherObject, ResourceDictionary> CurrentThemes =
            new Dictionary<DispatcherObject, ResourceDictionary>();

        /// <summary>
        /// Cache keyed by Theme.Name rather than URI, so two themes sharing one XAML file each load
        /// it separately, and each name loads at most once per process.
        /// </summary>
        private static readonly IDictionary<string, ResourceDictionary> LoadedThemes =
            new Dictionary<string, ResourceDictionary>();

        #endregion Static Fields and Constants

        #region Static Properties

        /// <summary>
        /// Алгоритм загрузки выбранной темы
        /// При инициализации приложения вызывать ApplyTheme с нужным типом темы ThemeManager.SelectedTheme
        /// </summary>

        #region AvailableThemes

        public static IEnumerable<Theme> AvailableThemes { get; set; }
        #endregion AvailableThemes



        #region SelectedTheme

        private static Theme _selectedTheme;

        /// <summary>
        /// Setting this leaves merged resources untouched; it only changes what the Get methods
        /// read, starting with their next call.
        /// </summary>
        public static Theme SelectedTheme
        {
            get { return _selectedTheme; }
            set { _selectedTheme = value; }
        }
        #endregion SelectedTheme





        #region SelectedThemeResources

        /// <summary>
        /// Evaluated on every access. A null SelectedTheme makes LoadTheme throw, which the readers
        /// below catch and turn into their defaults.
        /// </summary>
        private static ResourceDictionary SelectedThemeResources => LoadTheme(SelectedTheme);
        #endregion SelectedThemeResources

        #region VendorLogo

        /// <summary>
        /// Recomputed on every read, so it always follows SelectedTheme.
        /// </summary>
        public static string VendorLogo => GetVendorLogo();
        #endregion VendorLogo

        #region ThemeTypes



        #region DALDANEX

        public static Theme DALDANEX = new Theme("DALDANEX theme", new Uri("/Ac.BrileLia.Themes;component/DALDANEX/VendorInfo.xaml", UriKind.Relative));
        #endregion DALDANEX

        #region ZALTEZA

        public static Theme ZALTEZA = new Theme("ZALTEZA theme", new Uri("/Ac.BrileLia.Themes;component/ZALTEZA/VendorInfo.xaml", UriKind.Relative));
        #endregion ZALTEZA

        #region ZaltezaTst

        public static Theme ZaltezaTst = new Theme("ZaltezaTst theme", new Uri("/Ac.BrileLia.Themes;component/ZaltezaTst/VendorInfo.xaml", UriKind.Relative));
        #endregion ZaltezaTst

        #region IXSATO

        public static Theme IXSATO = new Theme("IXSATO theme", new Uri("/Ac.BrileLia.Themes;component/IXSATO/VendorInfo.xaml", UriKind.Relative));
        #endregion IXSATO

        #region IxsatoAu

        public static Theme IxsatoAu = new Theme("IxsatoAu theme", new Uri("/Ac.BrileLia.Themes;component/IxsatoAu/VendorInfo.xaml", UriKind.Relative));
        #endregion IxsatoAu

        #region IxsatoBeLx

        public static Theme IxsatoBeLx = new Theme("IxsatoBeLx theme", new Uri("/Ac.BrileLia.Themes;component/IxsatoBeLx/VendorInfo.xaml", UriKind.Relative));
        #endregion IxsatoBeLx


        #region IxsatoCz

        public static Theme IxsatoCz = new Theme("IxsatoCz theme", new Uri("/Ac.BrileLia.Themes;component/IxsatoCz/VendorInfo.xaml", UriKind.Relative));
        #endregion IxsatoCz

        #region IxsatoEs

        public static Theme IxsatoEs = new Theme("IxsatoEs theme", new Uri("/Ac.BrileLia.Themes;component/IxsatoEs/VendorInfo.xaml", UriKind.Relative));
        #endregion IxsatoEs

        #region IxsatoIn

        public static Theme IxsatoIn = new Theme("IxsatoIn theme", new Uri("/Ac.BrileLia.Themes;component/IxsatoIn/VendorInfo.xaml", UriKind.Relative));
        #endregion IxsatoIn

        #region IxsatoFi

        public static Theme IxsatoFi = new Theme("IxsatoFi theme", new Uri("/Ac.BrileLia.Themes;component/IxsatoFi/VendorInfo.xaml", UriKind.Relative));
        #endregion IxsatoFi

        #region IxsatoHu

        public static Theme IxsatoHu = new Theme("IxsatoHU theme", new Uri("/Ac.BrileLia.Themes;component/IxsatoHu/VendorInfo.xaml", UriKind.Relative));
        #endregion IxsatoHu

        #region IxsatoNL

        public static Theme IxsatoNL = new Theme("IxsatoNL theme", new Uri("/Ac.BrileLia.Themes;component/IxsatoNL/VendorInfo.xaml", UriKind.Relative));
        #endregion IxsatoNL

        #region IxsatoPL

        public static Theme IxsatoPL = new Theme("IxsatoPL theme", new Uri("/Ac.BrileLia.Themes;component/IxsatoPL/VendorInfo.xaml", UriKind.Relative));
        #endregion IxsatoPL

        #region IxsatoPr

        public static Theme IxsatoPr = new Theme("IxsatoPr theme", new Uri("/Ac.BrileLia.Themes;component/IxsatoPr/VendorInfo.xaml", UriKind.Relative));
        #endregion IxsatoPr

        #region IxsatoTr

        public static Theme IxsatoTr = new Theme("IxsatoTr theme", new Uri("/Ac.BrileLia.Themes;component/IxsatoTr/VendorInfo.xaml", UriKind.Relative));
        #endregion IxsatoTr

        #region IxsatoUk

        public static Theme IxsatoUk = new Theme("IxsatoUk theme", new Uri("/Ac.BrileLia.Themes;component/IxsatoUk/VendorInfo.xaml", UriKind.Relative));
        #endregion IxsatoUk


        #region IxsatoUS

        public static Theme IxsatoUS = new Theme("IxsatoUS theme", new Uri("/Ac.BrileLia.Themes;component/IxsatoUS/VendorInfo.xaml", UriKind.Relative));
        #endregion IxsatoUS


        #region IxsatoExternal

        public static Theme IxsatoExternal = new Theme("IxsatoExternal theme", new Uri("/Ac.BrileLia.Themes;component/IxsatoExternal/VendorInfo.xaml", UriKind.Relative));
        #endregion IxsatoUS

        #region DALSARA

        public static Theme DALSARA = new Theme("DALSARA theme", new Uri("/Ac.BrileLia.Themes;component/DALSARA/VendorInfo.xaml", UriKind.Relative));
        #endregion DALSARA

        #region SELRABEX

        public static Theme SELRABEX = new Theme("SELRABEX theme", new Uri("/Ac.BrileLia.Themes;component/SELRABEX/VendorInfo.xaml", UriKind.Relative));
        #endregion SELRABEX

        #region TALMELIX

        public static Theme TALMELIX = new Theme("TALMELIX theme", new Uri("/Ac.BrileLia.Themes;component/TALMELIX/VendorInfo.xaml", UriKind.Relative));
        #endregion TALMELIX

        #region Reseller

        public static Theme Reseller = new Theme("Reseller theme", new Uri("/Ac.BrileLia.Themes;component/Reseller/VendorInfo.xaml", UriKind.Relative));
        #endregion Reseller

        #region ZALTEZAProgramFiles

        /// <summary>
        /// Same XAML as ZALTEZA but a different name, so it gets its own cache entry and its own
        /// identity in the ApplyTheme check.
        /// </summary>
        public static Theme ZALTEZAProgramFiles = new Theme("ZALTEZAProgramFiles theme", new Uri("/Ac.BrileLia.Themes;component/ZALTEZA/VendorInfo.xaml", UriKind.Relative));

        #endregion ZALTEZA
        #endregion ThemeTypes

        #region MyThemes

        /// <summary>
        /// Static field initializers run in textual order, so this array must stay below the theme
        /// fields it lists; placed above them, it would capture nulls.
        /// </summary>
        public static IEnumerable<Theme> MyThemes = new[] { ZALTEZA, ZaltezaTst, IXSATO, IxsatoAu, IxsatoBeLx, IxsatoCz, IxsatoEs, IxsatoIn, IxsatoFi, IxsatoHu, IxsatoNL, IxsatoPL, IxsatoPr, IxsatoTr, IxsatoUk, IxsatoUS, IxsatoExternal, DALDANEX, DALSARA, SELRABEX, TALMELIX, Reseller, ZALTEZAProgramFiles };
        #endregion MyThemes
        #endregion Static Properties

        /// <summary>
        /// Runs after all field initializers, so MyThemes is already filled when it becomes
        /// AvailableThemes. The default selection is IxsatoAu, not the vendor fallback used by
        /// GetVendorValue.
        /// </summary>
        static ThemeManager()
        {
            _selectedTheme = IxsatoAu;
            AvailableThemes = MyThemes;
        }

        #region Static Methods
        public static string GetVendorLogo()
        {
            string rv = "";
            try
            {
                // A missing LogoResourceName key makes the indexer return null and ToString throw,
                // so the logo name comes back empty.
                rv = SelectedThemeResources["LogoResourceName"].ToString();
            }
            catch { }
            return rv;
        }
        public static string GetValue(string key)
        {
            try
            {
                // A missing key gives an empty string through the null-conditional operator,
                // without relying on an exception as the other readers do.
                return SelectedThemeResources[key]?.ToString() ?? string.Empty;

            }
            catch { }
            return "";
        }
        public static string GetVendorValue()
        {
            string owner = "ZALTEZA";
            try
            {
                // A missing key or a blank value both end in ZALTEZA.
                var vendor= SelectedThemeResources["Vendor"].ToString();

                if(string.IsNullOrWhiteSpace(vendor))
                    vendor= owner;

                return vendor;
            }
            catch { return owner; }
         
        }
        /// <summary>
        /// Название поддержки ( для DALDANEX это Dock+, изначальное  - T4R Suite)
        /// В этом месте можно задать любое название поддержки
        /// </summary>
        /// <returns>Подставляет в названии инструментов имя которое задано в зависимости от типа дистакта</returns>
        /// 
        public static string GetVendorSuiteName()
        {
            // Значение по умолчанию
           string suiteName= "T4R Suite";
            try
            {  //Получение значения по ключу из  файла VendorInfo.xaml выбранного дистрибутива
                // Contains handles the missing-key case, so unlike GetContentURL, a theme without
                // this key still gets the default name.
                if (SelectedThemeResources.Contains("VendorSuiteName"))
                {
                    string supportTitleVendor = SelectedThemeResources["VendorSuiteName"].ToString();
                    if (!string.IsNullOrWhiteSpace(supportTitleVendor))
                    {  // Выбор здесь, чтобы подставить при смене разработчика 
                            //(так как активация некоторых фич зависит от типа дистрибутива добавление
                            // ключа позволит добавить отображение в программе названия поддержки 

                        suiteName =supportTitleVendor;
                    }
                }
            }
            catch
            {

            }

            return suiteName;
        }
        /// <summary>
        /// Get support request URL for your distributive
        /// </summary>
        /// <returns>return support request URL</returns>
        public static string GetSupportRequestUrl()
        {
            string rv = "";
            //Option for distributive
            try
            {
                 rv = GetValue("SupportRequest");
               
            }
            catch { }

            // GetValue never returns null, so only an absent or blank SupportRequest entry falls
            // back to AppStoreSourceConstants.SupportRequestUrl.
            if (string.IsNullOrWhiteSpace(rv))
                rv = AppStoreSourceConstants.SupportRequestUrl;

            return rv;
        }
  
        public static string GetContentURL()
        {
            string rv = "";
            try
            {
                // A missing ContentTabURL key throws in ToString before the blank check, so the
                // caller gets an empty string. The default address applies only when the key is
                // present with a blank value.
                rv= SelectedThemeResources["ContentTabURL"].ToString();
                if (string.IsNullOrWhiteSpace(rv))
                    rv = "http://appstore.vendor.example/2014/Content/ContentTab.xml";


            }
            catch { }
            return rv;
        }
        internal static string GetGettingStartedLink()
        {
            string rv = "";
            try
            {
                // Same rule as GetContentURL: a missing key returns empty, and only a blank value
                // gets the default link.
                rv = SelectedThemeResources["GettingStartedURL"].ToString();
                if (string.IsNullOrWhiteSpace(rv))
                    rv = "http://www.gettingstarted.example/";


            }
            catch { }
            return rv;
        }
        #region RSS
        internal static string GetXPATH()
        {
            string rv = "";
            try
            {
                // Under the same rule, a theme without this key gets an empty XPath, while a blank
                // value gets "//item", which selects every item element in the feed.
                rv = SelectedThemeResources["RssNewsFeedXPATH"].ToString();
                if (string.IsNullOrWhiteSpace(rv)) rv = "//item";

            }
            catch { }
            return rv;
        }
        #endregion RSS
        #endregion Static Methods

        public static int GetValueInt(string key)
        {
            // int.Parse throws FormatException when the key is missing or blank (GetValue gives
            // "") or not a whole number, and OverflowException when the value is outside Int32
            // range. Nothing here catches it.
            return int.Parse(GetValue(key));
        }

        public static bool GetValueBoolean(string key)
        {
            try
            {
                // bool.Parse accepts only true or false, ignoring case and surrounding spaces; for
                // example, " True " gives true. Any other text, or a missing key, returns false.
                return bool.Parse(SelectedThemeResources[key].ToString());
            }
            catch { }
            return false;
        }

  
        public static void ApplyTheme(Theme theme)
        {
            try

            {
                // An unknown theme, a missing Application.Current and any load failure are all
                // swallowed, so this overload gives no sign when nothing was applied.
                if ((AvailableThemes ?? Enumerable.Empty<Theme>()).All(x => x != theme))
                    throw new ArgumentException("Unknown theme!");
                ApplyThemeImpl(Application.Current, Application.Current.Resources, theme);
            }
            catch { }



        }





        /// <summary>
        /// Применение темы "по умолчанию"
        /// </summary>

        public static void ApplyTheme(FrameworkElement control, Theme theme)
        {
            // Unlike the parameterless overload, this one lets ArgumentException and load errors
            // reach the caller.
            if ((AvailableThemes ?? Enumerable.Empty<Theme>()).All(x => x != theme))
                throw new ArgumentException("Unknown theme!");
            ApplyThemeImpl(control, control.Resources, theme);
        }

        private static void ApplyThemeImpl(DispatcherObject @object, ResourceDictionary resources, Theme theme)
        {
            ResourceDictionary currentTheme;


            // Removes only the dictionary this class merged for this owner and leaves any other
            // merged dictionaries in place.
            if (CurrentThemes.TryGetValue(@object, out currentTheme))
            {
                resources.MergedDictionaries.Remove(currentTheme);
            }

            // A theme without a URI leaves the owner with no theme dictionary. Its map entry still
            // points at the removed dictionary, and removing that again later changes nothing.
            if (theme != null && theme.Uri != null)
            {
                // Returns the cached instance, so the same dictionary object can be merged into
                // several owners at once.
                ResourceDictionary themeDict = LoadTheme(theme);
                if (themeDict != null)
                {
                    resources.MergedDictionaries.Add(themeDict);
                    CurrentThemes[@object] = themeDict;
                }
            }
        }

        private static ResourceDictionary LoadTheme(Theme theme)
        {
            if (LoadedThemes.ContainsKey(theme.Name))
                return LoadedThemes[theme.Name];
            // If the component is not a ResourceDictionary, the cast yields null and that null is
            // cached. Later loads of this name then return null without retrying, and
            // ApplyThemeImpl adds nothing.
            var dict = Application.LoadComponent(theme.Uri) as ResourceDictionary;
            LoadedThemes.Add(theme.Name, dict);
            return dict;
        }

    
       

        internal static void ApplyCurrentTheme(FrameworkElement control)
        {
        }







    }
}
