/*
 * Checks that TranslateText returns the resource text for a known key, ignoring the default, and
 * the default for a key that is not in the resources.
 */
using Privotix.T4RDock.Mui;
using Xunit;

namespace Dock.Tests;

public class MuiTests
{
    [Fact]
    public void TranslateTextReadsTheResourcesAndFallsBackToTheDefault()
    {
        Assert.Equal("Non activated", MuiHelper.TranslateText("labelNonActivated", "another default"));
        Assert.Equal("the default", MuiHelper.TranslateText("labelNotInTheResources", "the default"));
    }
}
