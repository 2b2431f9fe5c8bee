/*
 * Shows a page in a WPF WebBrowser and keeps links from loading inside it. OnBrowserNavigating
 * cancels any target that differs from both the last loaded source and the bindable source, and
 * passes absolute http or https targets to the shell. OnBrowserNavigated records each loaded
 * source and has SetSilent turn on the native browser's Silent property through COM, which
 * suppresses its dialog boxes. The browser is disposed on unload.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

using Privotix.T4RDock.Services.Logger;
using Privotix.T4RDock.UI.Utils;

namespace Privotix.T4RDock.UI.Views.Controls.LockedPack
{
    /// <summary>
    /// Логика взаимодействия для LockedPackInfo.xaml
    /// </summary>
    public partial class LockedPackInfo : UserControl
    {
        /// <summary>
        /// PreserveSig makes QueryService return its HRESULT as an int instead of throwing on
        /// failure.
        /// </summary>
        [ComImport]
        [Guid("6D5140C1-7436-11CE-8034-00AA006009FA")]  
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]  
        interface IOleServiceProvider  
        {  
            [PreserveSig]  
            int QueryService([In] ref Guid guidService, [In] ref Guid riid,
                             [MarshalAs(UnmanagedType.IDispatch)] out object ppvObject);  
        }  

        /// <summary>
        /// Null until the first Navigated event; a later navigation to this same address is not
        /// cancelled.
        /// </summary>
        private Uri _source = null;
        
        public LockedPackInfo()
        {
            try
            {
                InitializeComponent();

                Browser.Navigated += OnBrowserNavigated;
                Browser.Navigating += OnBrowserNavigating;

                // Dispose failures are logged rather than escaping the Unloaded handler.
                Unloaded += (a, e) =>
                {
                    LoggerInternal.WriteLine("INACTIVE PRODUCT: Trying to dispose browser");

                    try
                    {
                        this.Browser.Dispose();
                    }
                    catch (Exception e_)
                    {
                        LoggerInternal.Trace(e_, "INACTIVE PRODUCT: Browser dispose failure");
                    }
                };
            }
            catch(Exception ex)
            {
                LoggerInternal.Trace(ex);
            }
        }

        private void OnBrowserNavigating(object sender, NavigatingCancelEventArgs e)
        {
            try
            {   
                LoggerInternal.WriteLine("LogId:c0df69b3-c6e7-4ddc-a1fd-8f9e216adf08\n" +
                                         "INACTIVE PRODUCT: On Browser navigating start");

                var browser = (sender as WebBrowser);
                if (browser == null)
                {
                    LoggerInternal.WriteLine("LogId:1197df12-1744-45b9-b346-71a5c4ba56e2\n" +
                                             "INACTIVE PRODUCT: Browser is null");
                }

                // A null result skips the link check and disposes the browser instead.
                var source = WebBrowserHelper.GetBindableSource(browser);
                LoggerInternal.WriteLine("LogId:5a4bbf4b-c29a-4bae-9363-3e07bdf273a9\n" +
                                         "INACTIVE PRODUCT: Browser source assigned: " + source);

                if (source != null)
                {
                    // An unparsable string throws here; the catch traces it and the navigation is
                    // not cancelled.
                    var src = new Uri(source);
                    //e.Uri does not have to relate to a call to Navigate
                    //Two uris returned when the markup contains a link. One is null
                    if (e.Uri != _source && e.Uri != null && e.Uri != src)
                    {
                        // Reached only for a non-null target matching neither address, so such
                        // pages never load inside the control.
                        e.Cancel = true;

                        // Relative URIs and other schemes, such as mailto, are cancelled without
                        // opening anything.
                        if (!IsWebLink(e.Uri))
                        {
                            LoggerInternal.WriteLine("INACTIVE PRODUCT: Browser link not opened, unsupported scheme");
                            return;
                        }

                        var processInfo = new ProcessStartInfo();
                        processInfo.FileName = e.Uri.ToString();
                        // Shell execution opens the address in the system's default handler for
                        // its scheme.
                        processInfo.UseShellExecute = true;

                        LoggerInternal.WriteLine("LogId:0867f792-f2a6-4ead-86c6-a72f50f4b319\n" +
                                                 "INACTIVE PRODUCT: Browser link opened");

                        Process.Start(processInfo);
                    }
                    else
                    {
                        // Targets that are null or equal to one of the two addresses load inside
                        // the control.
                        LoggerInternal.WriteLine("LogId:f807f0fe-66b0-4530-938a-a8436881ea5c\n" +
                                                 "INACTIVE PRODUCT: Navigation cancelled");
                    }
                }
                else
                {
                    browser.Dispose();
                }
            }
            catch (Exception ex)
            {
                LoggerInternal.Trace(ex, "INACTIVE PRODUCT: Browser exception");
            }
        }

        /// <summary>
        /// IsAbsoluteUri is tested first because reading Scheme on a relative Uri throws.
        /// </summary>
        private static bool IsWebLink(Uri uri)
        {
            return uri.IsAbsoluteUri &&
                   (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        private void OnBrowserNavigated(object sender, NavigationEventArgs e)
        {
            // SetSilent needs a loaded Document, so it runs after each page load rather than at
            // construction.
            SetSilent(this.Browser, true);
            _source = this.Browser.Source;            
        }

        /// <summary>
        /// Gets the automation object from the document via QueryService and writes Silent through
        /// IDispatch late binding; does nothing when Document is not a service provider or no
        /// object is returned.
        /// </summary>
        private void SetSilent(WebBrowser browser, bool silent)
        {
            if (browser == null)
            {
                throw new ArgumentNullException("browser");
            }
            // get an IWebBrowser2 from the document
            if (browser.Document is IOleServiceProvider sp)
            {
                var IID_IWebBrowserApp = new Guid("0002DF05-0000-0000-C000-000000000046");
                var IID_IWebBrowser2 = new Guid("D30C1661-CDAF-11d0-8A3E-00C04FC9E26E");

                object webBrowser;
                sp.QueryService(ref IID_IWebBrowserApp, ref IID_IWebBrowser2, out webBrowser);

                if (webBrowser != null)
                {
                    // PutDispProperty makes InvokeMember perform a COM property put, not a method
                    // call.
                    webBrowser.GetType()
                              .InvokeMember("Silent",
                                            BindingFlags.Instance | BindingFlags.Public |
                                            BindingFlags.PutDispProperty,
                                            null,
                                            webBrowser,
                                            new object[] { silent });
                }
            }
        }
    }
}
