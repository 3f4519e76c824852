// Stand-in for the AdColony SDK: every request delivers an interstitial at once.

namespace AdColony;

public class InterstitialAd { }

public static class Ads
{
    public static event Action<InterstitialAd> OnRequestInterstitial;
    public static void Configure(string appId, object options, string[] zoneIds) { }
    public static void RequestInterstitialAd(string zoneId, object options) => OnRequestInterstitial?.Invoke(new InterstitialAd());
    public static void ShowAd(InterstitialAd ad) => Console.WriteLine("AdColony showed an ad");
}
