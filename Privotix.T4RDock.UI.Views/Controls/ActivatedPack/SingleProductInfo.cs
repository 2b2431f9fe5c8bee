/*
 * Hosts a WPF WebBrowser that shows a product page and keeps navigation inside it limited to that
 * page. The constructor wires navigating and navigated handlers and disposes the browser when the
 * control unloads. Before each navigation, the target is compared with the last navigated source
 * and with the bindable source from WebBrowserHelper. Any other target is cancelled and, if it is
 * an absolute http or https address, handed to the shell to open. After each navigation, the new
 * source is stored in a shared field and the underlying browser is set to silent mode through COM.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Reflection;
using System.Linq;
using System.Net.Http;
using System.Net.Mime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Navigation;
using Privotix.T4RDock.Services;
using Privotix.T4RDock.Services.Logger;
using Privotix.T4RDock.UI.Utils;
using Privotix.T4RDock.UI.ViewModels;
using Microsoft.Win32;

namespace Privotix.T4RDock.UI.Views.Controls.ActivatedPack
{
    /// <summary>
    /// Логика взаимодействия для SingleProductInfo.xaml
    /// </summary>
    public partial class SingleProductInfo : UserControl
    {

        public SingleProductInfo()
        {
            try
            {
                InitializeComponent();

                Browser.Navigated += OnBrowserNavigated;
                Browser.Navigating += OnBrowserNavigating;

                // The dispose runs inside its own try, so a failure during unload is only logged
                // and does not reach the caller.
                Unloaded += delegate
                {
                    LoggerInternal.WriteLine($"LogId:4d88bf041e2f426cad8f00a0e2b51dab\nINACTIVE PRODUCT: Trying to dispose browser");

                    try
                    {
                        Browser.Dispose();
                    }
                    catch (Exception e)
                    {
                        LoggerInternal.WriteLine("ErrId:a94a55f9a7c845a9b1255aeae31c20c8\nUnexpected error occurred\nINACTIVE PRODUCT: Browser dispose failure", e);
                    }
                };

            }
            catch (Exception E)
            {
                LoggerInternal.WriteLine("ErrId:9be097454ce34b6b93d57a21990b3d63\nUnexpected error occurred", E);
            }
        }

        /// <summary>
        /// Holds the last address the browser finished loading. OnBrowserNavigated writes it and
        /// OnBrowserNavigating reads it, so navigating again to the current page is not cancelled.
        /// </summary>
        Uri _source;

        private void OnBrowserNavigating(object sender, System.Windows.Navigation.NavigatingCancelEventArgs e)
        {

            try
            {
                LoggerInternal.WriteLine("LogId:dc7d1c6c7d5d4dd894bb057d3142144d\nINACTIVE PRODUCT: On Browser navigating start");

                var browser = sender as WebBrowser;

                if (browser == null)
                {
                    LoggerInternal.WriteLine($"LogId:88221efd873a43fd960301074ba56b10\nINACTIVE PRODUCT: Browser is null");
                }

                // The bindable source is a string and is parsed into a Uri below. A malformed
                // value throws UriFormatException, which the outer catch logs.
                var bind = WebBrowserHelper.GetBindableSource(browser);

                LoggerInternal.WriteLine($"LogId:63075cf96dee4f16843114738849bb2d\nINACTIVE PRODUCT: Browser source assigned: {bind}");

                if (bind != null)
                {
                    var boundUri = new Uri(bind);

                    if (e.Uri != _source && e.Uri != null && e.Uri != boundUri)
                    {
                        e.Cancel = true;
                        // Relative addresses and other schemes, such as mailto or file, are
                        // cancelled but not opened.
                        if (e.Uri.IsAbsoluteUri && (e.Uri.Scheme == Uri.UriSchemeHttp || e.Uri.Scheme == Uri.UriSchemeHttps))
                        {
                            var sInfo = new ProcessStartInfo();
                            sInfo.FileName = e.Uri.AbsoluteUri;
                            // With shell execute on, the operating system opens the address with
                            // its registered handler.
                            sInfo.UseShellExecute = true;
                            LoggerInternal.WriteLine("LogId:77f8678c2bad4724be3d6994f86954f0\nINACTIVE PRODUCT: Browser link opened");
                            Process.Start(sInfo);
                        }
                    }
                    else
                    {
                        LoggerInternal.WriteLine("LogId:f6577176dac24b14bbb2c94484969145\nINACTIVE PRODUCT: Navigation cancelled");
                    }
                }
                else
                {
                    // When no bindable source is set, the browser is disposed instead of being
                    // left to navigate.
                    browser.Dispose();
                }
            }
            catch (Exception ex)
            {
                LoggerInternal.WriteLine("ErrId:2b1be2b6763b406182a694ed6f3b407b\nUnexpected error occurred\nINACTIVE PRODUCT: Browser exception", ex);
            }

        }

        private void OnBrowserNavigated(object sender, NavigationEventArgs e)
        {
            // This runs after each completed navigation, when the browser's Document is available
            // to reach the COM browser object.
            SetSilent(Browser, true);
            _source = Browser.Source;
        }

        private void SetSilent(WebBrowser browser, bool silent)
        {
            if (browser == null)
                throw new ArgumentNullException("browser");

            // get an IWebBrowser2 from the document
            IOleServiceProvider sp = browser.Document as IOleServiceProvider;
            // If the document is missing or does not expose the service provider, nothing is
            // changed.
            if (sp != null)
            {
                Guid IID_IWebBrowserApp = new Guid("0002DF05-0000-0000-C000-000000000046");
                Guid IID_IWebBrowser2 = new Guid("D30C1661-CDAF-11d0-8A3E-00C04FC9E26E");

                object webBrowser;
                // The returned HRESULT is not checked; the code continues only when a non-null
                // object comes back.
                sp.QueryService(ref IID_IWebBrowserApp, ref IID_IWebBrowser2, out webBrowser);
                if (webBrowser != null)
                {
                    // Silent is set by late-bound dispatch property put. On IWebBrowser2 this
                    // suppresses dialog boxes, such as script error prompts.
                    webBrowser.GetType().InvokeMember("Silent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty, null, webBrowser, new object[] { silent });
                }
            }
        }

        [ComImport, Guid("6D5140C1-7436-11CE-8034-00AA006009FA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IOleServiceProvider
        {
            /// <summary>
            /// PreserveSig returns the HRESULT as an int instead of turning a failure into an
            /// exception.
            /// </summary>
            [PreserveSig]
            int QueryService([In] ref Guid guidService, [In] ref Guid riid, [MarshalAs(UnmanagedType.IDispatch)] out object ppvObject);
        }
    }
}
