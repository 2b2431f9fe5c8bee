/*
 * Shows the license agreement in an embedded WebBrowser and keeps that browser on the agreement
 * page. The constructor hooks three events: Navigating cancels navigation to any other address and
 * hands http, https and mailto links to the system shell, Navigated records the current address
 * and silences the browser, and LoadCompleted runs a script on the page. Because _source is only
 * set in Navigated, the first navigation is judged against the bound source alone.
 */
using Privotix.T4RDock.UI.Utils;
using Privotix.T4RDock.UI.ViewModels;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Privotix.T4RDock.Services.Logger;

namespace Privotix.T4RDock.UI.Views
{
   /// <summary>
   /// Interaction logic for LicenseAgreementView.xaml
   /// </summary>
   public partial class LicenseAgreementView : UserControl
   {
      /// <summary>
      /// COM service-provider interface, used by casting the browser's document to it to reach the
      /// underlying IWebBrowser2 object.
      /// </summary>
      [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6D5140C1-7436-11CE-8034-00AA006009FA")]
      interface IOleServiceProvider
      {
         [PreserveSig]
         int QueryService([In] ref Guid guidService, [In] ref Guid riid, [MarshalAs(UnmanagedType.IDispatch)] out object ppvObject);
      }


      Uri _source;

      public LicenseAgreementView()
      {
         try
         {
            InitializeComponent();
            Browser.LoadCompleted += OnBrowserLoadCompleted;
            Browser.Navigated += OnBrowserNavigated;
            Browser.Navigating += OnBrowserNavigating;

         }
         catch (Exception exception)
         {
            LoggerInternal.WriteLine("ErrId:a714da5138d84ded94ac7d77e77c5f46\nUnexpected error occurred", exception, 1);
         }
      }

      private void OnBrowserNavigating(object sender, System.Windows.Navigation.NavigatingCancelEventArgs e)
      {
         // If the helper returns null, no navigation is cancelled at all.
         string url = WebBrowserHelper.GetBindableSource(sender as System.Windows.Controls.WebBrowser);
         if (url != null)
         {
            Uri agreementURI = new Uri(url);

            // Allowed targets are the last loaded address, the agreement URL or none; e.g.
            // clicking an https link is cancelled and opened in the default browser, while a link
            // with another scheme is just cancelled.
            if (e.Uri != _source && e.Uri != null && e.Uri != agreementURI)
            {
               e.Cancel = true;
               if (IsExternalLink(e.Uri))
               {
                  var psi = new ProcessStartInfo
                  {
                     FileName = e.Uri.AbsoluteUri,
                     UseShellExecute = true
                  };
                  Process.Start(psi);
               }
            }
         }
      }

      /// <summary>
      /// Relative URIs fail the first test, so they are blocked without being opened.
      /// </summary>
      private static bool IsExternalLink(Uri uri)
      {
         return uri.IsAbsoluteUri
            && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeMailto);
      }

      private void OnBrowserNavigated(object sender, NavigationEventArgs e)
      {
         SetSilent(Browser, true);
         _source = Browser.Source;
      }

      private void SetSilent(WebBrowser browser, bool silent)
      {
         if (browser == null)
            throw new ArgumentNullException("browser");

         // get an IWebBrowser2 from the document
         IOleServiceProvider sp = browser.Document as IOleServiceProvider;
         if (sp != null)
         {
            Guid IID_IWebBrowserApp = new Guid("0002DF05-0000-0000-C000-000000000046");
            Guid IID_IWebBrowser2 = new Guid("D30C1661-CDAF-11d0-8A3E-00C04FC9E26E");

            object webBrowser;
            // The returned HRESULT is ignored; only a null result skips setting the property.
            sp.QueryService(ref IID_IWebBrowserApp, ref IID_IWebBrowser2, out webBrowser);
            if (webBrowser != null)
            {
               // Sets Silent through a late-bound IDispatch property put, which stops the browser
               // from showing dialog boxes such as script error prompts.
               webBrowser.GetType().InvokeMember("Silent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty, null, webBrowser, new object[] { silent });
            }
         }
      }

      private void OnBrowserLoadCompleted(object sender, NavigationEventArgs e)
      {
         // Setting overflow to auto lets the page show scroll bars only when its content
         // overflows.
         string hideScript = "document.body.style.overflow ='auto'";
         (sender as System.Windows.Controls.WebBrowser).InvokeScript("execScript", new Object[] { hideScript, "JavaScript" });
      }
   }
}
