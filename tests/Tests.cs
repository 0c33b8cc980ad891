/*
 * Round-trips nodes through a temporary file via the provider and the log-on box, checking that
 * the right password restores them and an empty one throws.
 */
using System;
using PasswordSecuricor.LogOn;
using PasswordSecuricor.Nodes;
using PasswordSecuricor.Providers;
using Xunit;

public class Tests
{
    /// <summary>
    /// xUnit creates a new instance per test, so each test gets a fresh temporary file.
    /// </summary>
    readonly string file = System.IO.Path.GetTempFileName();
    readonly FileProvider provider = new FileProvider();

    [Fact]
    public void ProviderKeepsNodesUnderPassword()
    {
        provider.Save(new[] { new Node { Nodes = { new Node { Type = NodeType.SITE, Name = "s" } } } }, "pw", file);
        var site = provider.Load("pw", file)[0].Nodes[0];
        Assert.Equal((NodeType.SITE, "s"), (site.Type, site.Name));
        Assert.ThrowsAny<Exception>(() => provider.Load("", file));
    }

    [Fact]
    public void LogOnUnlocksNodesWithItsPassword()
    {
        provider.Save(new[] { new Node() }, "pw", file);
        var logOn = new PasswordLogOn(provider, file) { Text = "pw" };
        Assert.Single(logOn.GetRootNodes());
        logOn.Text = "";
        Assert.ThrowsAny<Exception>(() => logOn.GetRootNodes());
        // A path that does not exist yields an empty array rather than an exception.
        Assert.Empty(new PasswordLogOn(provider, file + "x").GetRootNodes());
    }
}
