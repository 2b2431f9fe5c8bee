/*
 * Tests shared helpers: two licence reply models read from the same JSON, enum display names,
 * every null-or-empty check of CollectionUtils, and a licence check that must fail.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using Privotix.DockUtilities;
using Tallenex.BrileLia.UI;
using Xunit;

namespace Dock.Tests;

public class ModelTests
{
    /// <summary>
    /// Deserialises with DataContractJsonSerializer, so each model's data contract decides which
    /// JSON names map to its members.
    /// </summary>
    static T ReadReply<T>(string json) =>
        (T)new DataContractJsonSerializer(typeof(T)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));

    [Fact]
    public void LicenceReplyDeserializesIntoBothModels()
    {
        // Both models must read success as the number 1 and code as "OK" from the same text.
        const string reply = "{\"success\":1,\"code\":\"OK\"}";

        var brileLia = ReadReply<Tallenex.BrileLia.Activation.Models.LicenseResponceModel>(reply);
        var dock = ReadReply<Privotix.T4RDock.Activation.Models.LicenseResponceModel>(reply);

        Assert.Equal((1, "OK"), (brileLia.success, brileLia.code));
        Assert.Equal((1, "OK"), (dock.success, dock.code));
    }

    enum Sample
    {
        [Display(Name = "Shown name")] Named,
        Unnamed,
    }

    [Fact]
    public void DisplayNameIsReadFromTheAttributeAndMissingOneThrows()
    {
        Assert.Equal("Shown name", EnumHelper.GetDisplayName(Sample.Named));
        // A member without a Display attribute makes GetDisplayName throw NullReferenceException,
        // so callers may pass only annotated members.
        Assert.Throws<System.NullReferenceException>(() => EnumHelper.GetDisplayName(Sample.Unnamed));
    }

    [Fact]
    public void CollectionEmptinessAcrossOverloads()
    {
        // The casts choose the overload. Each overload gets null, an empty collection and a
        // one-element collection, and only the last is not empty.
        Assert.True(CollectionUtils.IsNullOrEmpty((ICollection)null));
        Assert.True(CollectionUtils.IsNullOrEmpty((ICollection)new ArrayList()));
        Assert.False(CollectionUtils.IsNullOrEmpty((ICollection)new ArrayList { 1 }));

        Assert.True(CollectionUtils.IsNullOrEmpty((IEnumerable<int>)null));
        Assert.True(CollectionUtils.IsNullOrEmpty(Enumerable.Empty<int>()));
        Assert.False(CollectionUtils.IsNullOrEmpty(Enumerable.Range(1, 1)));

        Assert.True(CollectionUtils.IsNullOrEmptyIList(null));
        Assert.True(CollectionUtils.IsNullOrEmptyIList(new ArrayList()));
        Assert.False(CollectionUtils.IsNullOrEmptyIList(new ArrayList { 1 }));

        Assert.True(CollectionUtils.IsNullOrEmpty((ICollection<int>)null));
        Assert.True(CollectionUtils.IsNullOrEmpty((ICollection<int>)new List<int>()));
        Assert.False(CollectionUtils.IsNullOrEmpty((ICollection<int>)new List<int> { 1 }));

        // IsEmpty is checked with a Hashtable, and null counts as empty here too.
        Assert.True(CollectionUtils.IsEmpty(null));
        Assert.True(CollectionUtils.IsEmpty(new Hashtable()));
        Assert.False(CollectionUtils.IsEmpty(new Hashtable { ["k"] = 1 }));
    }

    [Fact]
    public void LicenceCheckIsRefusedByTheProtectionRuntime()
    {
        // The runtime's ExecuteMethod throws UnauthorizedAccessException on every call, and the
        // test expects that exception to reach the caller of the check.
        Assert.Throws<System.UnauthorizedAccessException>(() => Privotix.LicensingProxy.Licenses.CheckForCncExporterLicense());
    }
}
