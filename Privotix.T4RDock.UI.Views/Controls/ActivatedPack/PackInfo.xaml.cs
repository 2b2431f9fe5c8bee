/*
 * Code-behind for the PackInfo view, whose constructor loads the XAML content and logs any load
 * failure.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

using Privotix.T4RDock.Services.Logger;

namespace Privotix.T4RDock.UI.Views.Controls.ActivatedPack
{
    /// <summary>
    /// Логика взаимодействия для PackInfo.xaml
    /// </summary>
    public partial class PackInfo : UserControl
    {
        public PackInfo()
        {
            // A failure here is traced and swallowed, so construction still returns a control with
            // whatever content loaded.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                LoggerInternal.Trace(ex);
            }
        }
    }
}
