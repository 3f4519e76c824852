// The example: starts AdManager as the engine would, then shows an ad for each line read.
using UnityEngine.Advertisements;

public static class Program
{
    public static void Main(string[] args)
    {
        Advertisement.ready = Array.IndexOf(args, "UnityAds") >= 0;
        new AdManager();
        while (Console.ReadLine() != null)
            AdManager.instance.ShowInterstitialAd();
    }
}
