/*
 * Attached property that copies a string address to WebBrowser.Source each time the bound value
 * changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Privotix.T4RDock.UI.Utils
{
    /// <summary>
    /// BindableSource lets a binding set the page of a WebBrowser, whose Source can't be bound.
    /// </summary>
    public static class WebBrowserHelper
    {
        public static readonly DependencyProperty BindableSourceProperty =
            DependencyProperty.RegisterAttached("BindableSource", typeof(string), typeof(WebBrowserHelper), new UIPropertyMetadata(null, BindableSourcePropertyChanged));

        public static string GetBindableSource(DependencyObject obj)
        {
            return (string)obj.GetValue(BindableSourceProperty);
        }

        public static void SetBindableSource(DependencyObject obj, string value)
        {
            obj.SetValue(BindableSourceProperty, value);
        }

        static void BindableSourcePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            // On any element other than a WebBrowser the value is stored but does nothing.
            if (o is WebBrowser browser)
            {
                var address = e.NewValue as string;
                // A null or empty value clears the page. Any other value must be an absolute URI,
                // because new Uri(string) throws on relative or malformed text, and the exception
                // escapes this change callback.
                browser.Source = !string.IsNullOrEmpty(address) ? new Uri(address) : null;
            }
        }
    }
}
