/*
 * Checks clsNag against SharewareStandIn, which the static constructor starts once on the
 * configured service's scheme, host and port; ad and update tests pair a keyed call with a
 * null-key call that should yield fallback content or no update.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using NormeVo;
using Xunit;

// One class, so the tests that read the stand-in's updates run one at a time.
public class clsNagTests
{
    static clsNagTests()
    {
        Uri service = new Uri(ConfigurationManager.AppSettings["NormeVo.DravoraShareware.Shareware"]);
        SharewareStandIn.Start(service.GetLeftPart(UriPartial.Authority) + "/");
    }

    [Fact]
    public void GetRandomAd_ReturnsAStandInAd_OrTheFallbackPageWhenItFails()
    {
        Assert.StartsWith("<div>Stand-in ad ", clsNag.GetRandomAd("key"));
        Assert.StartsWith("<HTML><BODY>", clsNag.GetRandomAd(null));
    }

    [Fact]
    public void GetMultiAds_ReturnsDifferentStandInAds()
    {
        List<string> ads = clsNag.GetMultiAds(3, "key");
        Assert.Equal(3, ads.Distinct().Count());
        Assert.All(ads, ad => Assert.StartsWith("<div>Stand-in ad ", ad));
    }

    [Fact]
    public void GetMultiAds_FallsBackToIdenticalBlocks()
    {
        List<string> ads = clsNag.GetMultiAds(3, null);
        Assert.Equal(3, ads.Count);
        Assert.Single(ads.Distinct());
        Assert.Contains("google_ad_channel", ads[0]);
        Assert.Empty(clsNag.GetMultiAds(0, null));
        Assert.Throws<ArgumentOutOfRangeException>(() => clsNag.GetMultiAds(-1, null));
    }

    [Fact]
    public void UpdateService_SendsTheEncryptedFields_OrNothingWhenItFails()
    {
        // Updates is static and shared across tests, so only the change in its count is checked.
        int before = SharewareStandIn.Updates.Count;
        clsNag.UpdateService("App", "Component", "1.0", null);
        Assert.Equal(before, SharewareStandIn.Updates.Count);

        clsNag.UpdateService("App", "Component", "1.0", "key");
        DravoraEncrypt.Crypt crypt = new DravoraEncrypt.Crypt();
        string[] expected = { "App", "Component", "1.0", SystemInformation.ComputerName, "key" };
        Assert.Equal(before + 1, SharewareStandIn.Updates.Count);
        // Crypt's fixed key and IV make encryption repeatable, so these values must equal the
        // Base64 fields the service received, in order.
        Assert.Equal(expected.Select(crypt.EncryptString), SharewareStandIn.Updates.Last());
    }

    [Fact]
    public void ShowNagForm_WaitsWhileShown_OnlyOnce()
    {
        Stopwatch watch = Stopwatch.StartNew();
        clsNag.ShowNagForm("Product", "1.0", "http://localhost/", 1);
        Assert.InRange(watch.ElapsedMilliseconds, 900, 10000);
        watch.Restart();
        clsNag.ShowNagForm("Product", "1.0", "http://localhost/", 1);
        Assert.InRange(watch.ElapsedMilliseconds, 0, 500);
    }
}
