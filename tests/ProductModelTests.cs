/*
 * Each pair of asserts shows one ProductModel rule holding in one state and failing in a
 * neighbouring one.
 */
using System;
using Privotix.T4RDock.Models;
using Xunit;

namespace Dock.Tests;

public class ProductModelTests
{
    [Fact]
    public void ProductRulesHoldOnlyForTheirStates()
    {
        Assert.True(new ProductModel { ActivationStatus = AppActivationStatus.Free }.IsFree());
        Assert.False(new ProductModel { ActivationStatus = AppActivationStatus.Trial }.IsFree());

        Assert.True(new ProductModel { ActivationStatus = AppActivationStatus.Third }.IsAnyActivated());
        Assert.False(new ProductModel { ActivationStatus = AppActivationStatus.Expired }.IsAnyActivated());

        // Installed means only that InstalledVersion is set.
        Assert.True(new ProductModel { InstalledVersion = new Version(1, 0) }.IsInstalled());
        Assert.False(new ProductModel().IsInstalled());

        Assert.True(new ProductModel { InstalledVersion = new Version(1, 0), AvailableVersion = new Version(1, 1) }.NeedsUpdate());
        // Equal versions need no update. Without an installed version nothing needs an update,
        // even when a version is available.
        Assert.False(new ProductModel { InstalledVersion = new Version(1, 1), AvailableVersion = new Version(1, 1) }.NeedsUpdate());
        Assert.False(new ProductModel { AvailableVersion = new Version(1, 1) }.NeedsUpdate());

        // The window is seven days, so an install one day ago counts as recent and one thirty days
        // ago does not; both values are taken from DateTime.Now when the test runs.
        Assert.True(new ProductModel { InstalledVersion = new Version(1, 0), InstallDate = DateTime.Now.AddDays(-1) }.IsRecentlyInstalled());
        Assert.False(new ProductModel { InstalledVersion = new Version(1, 0), InstallDate = DateTime.Now.AddDays(-30) }.IsRecentlyInstalled());
    }
}
