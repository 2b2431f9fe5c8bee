/*
 * Runs one check against both ConfigAppDomain classes, passing their setters and GetValue as
 * delegates so the same assertions cover each.
 */
using System;
using Xunit;
using T4RDock = Privotix.T4RDock.Themes;
using BrileLia = Tallenex.BrileLia.Themes;

namespace Dock.Tests;

public class ThemesTests
{
    /// <summary>
    /// The AppDomain data keys the setters write, in the same order as the expected values asserted
    /// below.
    /// </summary>
    static readonly string[] Keys = { "SmartDockDesiredLanguage", "SmartDockVendorPanelName", "SmartDockVendorDomainValue", "SmartDockAllowMetricsDomainValue" };

    static void AssertBlankValuesGetDefaults(Action<string> setLanguage, Action<string> setPanelName, Action<string> setVendor,
        Action<bool> setMetrics, Func<string, string, string> getValue)
    {
        foreach (var key in Keys)
        {
            // Clears the keys first, because AppDomain data lasts for the whole process and an
            // earlier run could otherwise supply the values.
            AppDomain.CurrentDomain.SetData(key, null);
        }
        // A whitespace-only language and empty names count as blank and are replaced by defaults;
        // the metrics flag true is stored as the string "True".
        setLanguage(" ");
        setPanelName("");
        setVendor("");
        setMetrics(true);

        // The default "unused" never comes back, because every key now holds a value.
        Assert.Equal(new[] { "en", "IXSATO Dock", "ZALTEZA", "True" }, Array.ConvertAll(Keys, key => getValue(key, "unused")));
        // A key that was never set returns the caller's default.
        Assert.Equal("fallback", getValue("UnsetDockKey", "fallback"));
    }

    [Fact]
    public void BothConfigAppDomainsStoreDefaultsForBlankValues()
    {
        AssertBlankValuesGetDefaults(T4RDock.ConfigAppDomain.SetDesiredLanguage, T4RDock.ConfigAppDomain.SetSmartDockVendorPanelName,
            T4RDock.ConfigAppDomain.SetDockVendorDomainValue, T4RDock.ConfigAppDomain.SetAllowMetricsDomainValue, T4RDock.ConfigAppDomain.GetValue);
        AssertBlankValuesGetDefaults(BrileLia.ConfigAppDomain.SetDesiredLanguage, BrileLia.ConfigAppDomain.SetSmartDockVendorPanelName,
            BrileLia.ConfigAppDomain.SetDockVendorDomainValue, BrileLia.ConfigAppDomain.SetAllowMetricsDomainValue, BrileLia.ConfigAppDomain.GetValue);
    }
}
