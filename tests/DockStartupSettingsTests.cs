/*
 * Checks that Load gives the default true when no file exists, and the stored false once the file
 * has been written.
 */
using System;
using System.IO;
using Privotix.T4RDock.Data.DataProviders;
using Xunit;

namespace Dock.Tests;

public class DockStartupSettingsTests
{
    [Fact]
    public void DockShowsOnStartupUnlessTheSettingsFileSaysOtherwise()
    {
        // Local application data is $XDG_DATA_HOME on this machine: point it at a fresh folder.
        var dataHome = Directory.CreateTempSubdirectory().FullName;
        // ConstructRepository resolves the folder on every call, so the variable takes effect for
        // the calls below.
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);

        Assert.True(DockStartupSettings.ConstructRepository().Load().ShowDockOnStartup);

        var folder = Directory.CreateDirectory(Path.Combine(dataHome, "Privotix", "T4RDock")).FullName;
        // The JSON name matches the property exactly, since System.Text.Json matches names
        // case-sensitively by default.
        File.WriteAllText(Path.Combine(folder, "DockStartupSettings.json"), "{\"ShowDockOnStartup\":false}");
        Assert.False(DockStartupSettings.ConstructRepository().Load().ShowDockOnStartup);
    }
}
