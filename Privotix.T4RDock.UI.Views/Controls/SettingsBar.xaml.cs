/*
 * Code-behind for a settings bar that exposes its button commands and two indicator flags as
 * dependency properties. A host can bind commands for updates, help, license management and the
 * news feed, and set whether an update or news is available. The constructor only loads the XAML
 * content, tracing and swallowing any failure.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Privotix.T4RDock.Services.Logger;

namespace Privotix.T4RDock.UI.Views.Controls
{
    /// <summary>
    /// Логика взаимодействия для SettingsBar.xaml
    /// </summary>
    public partial class SettingsBar : UserControl
    {
        public SettingsBar()
        {
            // A load failure is logged rather than thrown, so the host still gets a control.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                LoggerInternal.Trace(ex);
            }
        }

        /// <summary>
        /// The registered name must match the wrapper property's name for XAML and bindings to
        /// resolve it; the null default leaves the command unset until one is bound.
        /// </summary>
        public static readonly DependencyProperty UpdatesCommandProperty =
            DependencyProperty.Register("UpdatesCommand", typeof(ICommand), typeof(SettingsBar), new PropertyMetadata(null));

        /// <summary>
        /// Updates button command
        /// </summary>
        public ICommand UpdatesCommand
        {
            // Bindings and styles set values through the dependency property system directly,
            // bypassing this wrapper, so logic added to these accessors would not run for them.
            get => (ICommand)GetValue(UpdatesCommandProperty);
            set => SetValue(UpdatesCommandProperty, value);
        }

        public static readonly DependencyProperty HelpCommandProperty =
            DependencyProperty.Register("HelpCommand", typeof(ICommand), typeof(SettingsBar), new PropertyMetadata(null));

        /// <summary>
        /// Help button command
        /// </summary>
        public ICommand HelpCommand
        {
            get => (ICommand)GetValue(HelpCommandProperty);
            set => SetValue(HelpCommandProperty, value);
        }

        public static readonly DependencyProperty LicenseManagementCommandProperty =
            DependencyProperty.Register("LicenseManagementCommand", typeof(ICommand), typeof(SettingsBar), new PropertyMetadata(null));

        /// <summary>
        /// License management command
        /// </summary>
        public ICommand LicenseManagementCommand
        {
            get => (ICommand)GetValue(LicenseManagementCommandProperty);
            set => SetValue(LicenseManagementCommandProperty, value);
        }

        /// <summary>
        /// Defaults to false, so no update is indicated until the host sets it; the metadata
        /// default must be a bool or registration fails.
        /// </summary>
        public static readonly DependencyProperty UpdateAvailableProperty =
            DependencyProperty.Register("UpdateAvailable", typeof(bool), typeof(SettingsBar), new PropertyMetadata(false));

        /// <summary>
        /// Indicates whether an update is available
        /// </summary>
        public bool UpdateAvailable
        {
            get => (bool)GetValue(UpdateAvailableProperty);
            set => SetValue(UpdateAvailableProperty, value);
        }

        /// <summary>
        /// Like UpdateAvailable, false by default and settable from a binding.
        /// </summary>
        public static readonly DependencyProperty NewsAvailableProperty =
                    DependencyProperty.Register("NewsAvailable", typeof(bool), typeof(SettingsBar), new PropertyMetadata(false));

        /// <summary>
        /// Indicates whether news is available
        /// </summary>
        public bool NewsAvailable
        {
            get => (bool)GetValue(NewsAvailableProperty);
            set => SetValue(NewsAvailableProperty, value);
        }

        public static readonly DependencyProperty NewsfeedCommandProperty =
            DependencyProperty.Register("NewsfeedCommand", typeof(ICommand), typeof(SettingsBar), new PropertyMetadata(null));

        /// <summary>
        /// Newsfeed button command
        /// </summary>
        public ICommand NewsfeedCommand
        {
            get => (ICommand)GetValue(NewsfeedCommandProperty);
            set => SetValue(NewsfeedCommandProperty, value);
        }
    }
}
