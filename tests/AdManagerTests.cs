/*
 * Each test sets the Unity Ads switch, builds a fresh AdManager, whose MonoBehaviour base runs
 * Awake and Start, then captures what one show prints.
 */
using UnityEngine.Advertisements;
using Xunit;

// One class, as the stand-ins' state and the console are shared.
public class AdManagerTests
{
    static string Show()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        AdManager.instance.ShowInterstitialAd();
        return output.ToString().Trim();
    }

    [Fact]
    public void UnityAdsShowsFirstWhenReady()
    {
        Advertisement.ready = true;
        new AdManager();
        Assert.Equal("Unity Ads showed an ad", Show());
    }

    [Fact]
    public void AdMobShowsOnceBeforeTheFirstReload()
    {
        Advertisement.ready = false;
        new AdManager();
        Assert.Equal("AdMob showed an ad", Show());
        Assert.Equal("", Show());
    }

    [Fact]
    public void ReloadAfterTenSecondsBringsAdColony()
    {
        Advertisement.ready = false;
        new AdManager();
        Show();
        // Sleeps 11000 ms, a second past the ten the test name gives, so the reload has time to
        // run.
        Thread.Sleep(11000);
        Assert.Equal("AdColony showed an ad", Show());
    }
}
