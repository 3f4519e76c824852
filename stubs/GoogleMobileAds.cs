// Stand-in for the Google Mobile Ads (AdMob) SDK: an interstitial loads at once and shows once.

namespace GoogleMobileAds.Api;

public class AdRequest
{
    public class Builder
    {
        public AdRequest Build() => new AdRequest();
    }
}

public class InterstitialAd
{
    bool loaded;
    public InterstitialAd(string adUnitId) { }
    public void LoadAd(AdRequest request) => loaded = true;
    public bool IsLoaded() => loaded;

    public void Show()
    {
        Console.WriteLine("AdMob showed an ad");
        loaded = false;
    }
}
