/*
 * Shows an interstitial ad from the first network that has one ready, checking Unity Ads, then
 * AdColony, then AdMob, and reloads AdColony and AdMob ten seconds later. Start configures
 * AdColony and loads the first AdMob ad, and AdColony's callback stores each delivered ad for
 * showing.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

public class AdManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake so other scripts can call ShowInterstitialAd through it.
    /// </summary>
    public static AdManager instance;

    string lastShow;

    // AdColony
    string adColony_AppID = "YOUR_ADCOLONY_APP_ID";
    string adColony_ZoneID = "YOUR_ADCOLONY_ZONE_ID";

    AdColony.InterstitialAd _ad;

    // AdMob
    string adUnitId = "YOUR_ADMOB_AD_UNIT_ID";
    
    InterstitialAd interstitial;


    void Awake ()
    {
        instance = this;
    }

    void Start ()
    {
        InitializeAds();
    }

    void InitializeAds() 
    {
        // AdColony
        AdColony.Ads.Configure(adColony_AppID, null, new string[] { adColony_ZoneID });
        // Each ad AdColony delivers replaces the stored one, which ShowInterstitialAd checks for
        // null.
        AdColony.Ads.OnRequestInterstitial += (ad) => {
            _ad = ad;
        };

        // AdMob
        interstitial = new InterstitialAd (adUnitId);
        AdRequest request = new AdRequest.Builder().Build ();
        interstitial.LoadAd (request);
    }

    /// <summary>
    /// Requests another AdColony ad and swaps in a newly created AdMob interstitial rather than
    /// reusing the shown one.
    /// </summary>
    void LoadAds()
    {
        // AdColony
        AdColony.Ads.RequestInterstitialAd (adColony_ZoneID, null);

        // AdMob
        interstitial = new InterstitialAd (adUnitId);
        AdRequest request = new AdRequest.Builder().Build ();
        interstitial.LoadAd (request);
    }

    IEnumerator ReloadAds(){
        yield return new WaitForSeconds(10);
        LoadAds();        
    }

    public void ShowInterstitialAd()
    {        
        if (Advertisement.IsReady())
        {
            lastShow = "UnityAds";            
            Advertisement.Show();
        }
        else if (_ad != null)
        {
            lastShow = "AdColony";
            AdColony.Ads.ShowAd(_ad);
        }
        else if (interstitial.IsLoaded ()) {
            lastShow = "AdMob";
            interstitial.Show ();
        }
        
        // Runs whether or not an ad was shown, so each call schedules one reload.
        StartCoroutine ("ReloadAds");
    }
}
