/*
 * Displays the welcome page in an embedded WebBrowser and keeps the browser on it. Navigating
 * cancels moves to any address other than the last loaded one or the bound welcome URL, passing
 * http, https and mailto targets to the shell. Navigated stores the loaded address in _source and
 * makes the browser silent, and LoadCompleted injects a script. If the constructor throws, the
 * error is logged and the handlers may never be attached.
 */
using System;
using Privotix.T4RDock.UI.Utils;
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
   /// Interaction logic for WelcomeView.xaml
   /// </summary>
   public partial class WelcomeView : UserControl
   {
      /// <summary>
      /// Declared for a COM cast on Browser.Document; PreserveSig makes QueryService return its
      /// HRESULT instead of turning failures into exceptions.
      /// </summary>
      [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6D5140C1-7436-11CE-8034-00AA006009FA")]
      interface IOleServiceProvider
      {
         [PreserveSig]
         int QueryService([In] ref Guid guidService, [In] ref Guid riid, [MarshalAs(UnmanagedType.IDispatch)] out object ppvObject);
      }

      /// <summary>
      /// Address of the most recently completed navigation; null before the first one.
      /// </summary>
      Uri _source;

      public WelcomeView()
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
         string url = WebBrowserHelper.GetBindableSource(sender as WebBrowser);
         if (url != null)
         {
            Uri welcomeURI = new Uri(url);

            // Example: when a mailto link is clicked, the navigation is cancelled and the default
            // mail client opens, while a link with an unlisted scheme is just cancelled.
            if (e.Uri != _source && e.Uri != null && e.Uri != welcomeURI)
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

      private static bool IsExternalLink(Uri uri)
      {
         return uri.IsAbsoluteUri
            && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeMailto);
      }

      private void OnBrowserNavigated(object sender, NavigationEventArgs e)
      {
         // Done on every Navigated, once the new document exists and can be queried.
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
            sp.QueryService(ref IID_IWebBrowserApp, ref IID_IWebBrowser2, out webBrowser);
            if (webBrowser != null)
            {
               // Late-bound put of the Silent property on the IWebBrowser2 object, which keeps the
               // browser from showing dialog boxes.
               webBrowser.GetType().InvokeMember("Silent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty, null, webBrowser, new object[] { silent });
            }
         }
      }

      private void OnBrowserLoadCompleted(object sender, System.Windows.Navigation.NavigationEventArgs e)
      {
         // execScript runs the string in the page's window; overflow auto makes scroll bars appear
         // only when the content overflows.
         string hideScript = "document.body.style.overflow ='auto'";
         (sender as WebBrowser).InvokeScript("execScript", new Object[] { hideScript, "JavaScript" });
      }

   }
}
