using System;
using Xunit;
using T4RDock = Privotix.T4RDock.Themes;
using BrileLia = Tallenex.BrileLia.Themes;

namespace Dock.Tests;

public class ThemesTests
{
    static void ClearStoredValues()
    {
        foreach (var key in new[] { "SmartDockDesiredLanguage", "SmartDockVendorPanelName", "SmartDockVendorDomainValue", "SmartDockAllowMetricsDomainValue" })
        {
            AppDomain.CurrentDomain.SetData(key, null);
        }
    }

    [Fact]
    public void BothConfigAppDomainsStoreDefaultsForBlankValues()
    {
        var expected = new[] { "en", "IXSATO Dock", "ZALTEZA", "True", "fallback" };

        ClearStoredValues();
        T4RDock.ConfigAppDomain.SetDesiredLanguage(" ");
        T4RDock.ConfigAppDomain.SetSmartDockVendorPanelName("");
        T4RDock.ConfigAppDomain.SetDockVendorDomainValue("");
        T4RDock.ConfigAppDomain.SetAllowMetricsDomainValue(true);
        Assert.Equal(expected, new[]
        {
            T4RDock.ConfigAppDomain.GetDesiredLanguage("unused"),
            T4RDock.ConfigAppDomain.GetValue(T4RDock.ConfigAppDomain.SmartDockVendorPanelNameDomainKey, "unused"),
            T4RDock.ConfigAppDomain.GetValue(T4RDock.ConfigAppDomain.SmartDockVendorDomainKey, "unused"),
            T4RDock.ConfigAppDomain.GetValue(T4RDock.ConfigAppDomain.SmartDockAllowMetricsDomainKey, "unused"),
            T4RDock.ConfigAppDomain.GetValue("UnsetDockKey", "fallback"),
        });

        ClearStoredValues();
        BrileLia.ConfigAppDomain.SetDesiredLanguage(" ");
        BrileLia.ConfigAppDomain.SetSmartDockVendorPanelName("");
        BrileLia.ConfigAppDomain.SetDockVendorDomainValue("");
        BrileLia.ConfigAppDomain.SetAllowMetricsDomainValue(true);
        Assert.Equal(expected, new[]
        {
            BrileLia.ConfigAppDomain.GetDesiredLanguage("unused"),
            BrileLia.ConfigAppDomain.GetValue(BrileLia.ConfigAppDomain.SmartDockVendorPanelNameDomainKey, "unused"),
            BrileLia.ConfigAppDomain.GetValue(BrileLia.ConfigAppDomain.SmartDockVendorDomainKey, "unused"),
            BrileLia.ConfigAppDomain.GetValue(BrileLia.ConfigAppDomain.SmartDockAllowMetricsDomainKey, "unused"),
            BrileLia.ConfigAppDomain.GetValue("UnsetDockKey", "fallback"),
        });
    }
}
