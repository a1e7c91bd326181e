/*
 * Keeps one ad-handling object alive across scene loads, sets up several ad networks when it
 * wakes, and offers methods that show banners, interstitials and rewarded videos from them. Awake
 * claims the static instance or destroys the duplicate before any network setup, so setup runs
 * only once. Admob calls go through a GoogleMobileAdsDemoScript on the same GameObject, which must
 * be present. The mixed methods try sources in a fixed order and fall back when one isn't loaded.
 */
using UnityEngine;
using ChartboostSDK;
using Heyzap;
using UnityEngine.Advertisements;

public class AdsHandler : MonoBehaviour
{
    public static AdsHandler _instance;
    void Awake()
    {
        // The first instance to wake claims the static slot; a later copy is destroyed and returns
        // early so the networks are not started twice.
        if (!_instance)
        {
            _instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            Destroy(gameObject);
            return;
        }
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID"); // Initialize with your game ID.  
            Debug.Log("Platform  supported");
        }
        else
        {
            Debug.Log("Platform not supported");
        }
        //Admob
        gameObject.GetComponent<GoogleMobileAdsDemoScript>().RequestBanner();
        // Requesting ahead of time preloads the ads so the show methods below can find them
        // loaded.
        gameObject.GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial();
        gameObject.GetComponent<GoogleMobileAdsDemoScript>().RequestRewardBasedVideo();

        //chartboost
        Chartboost.cacheInterstitial(CBLocation.Default);
        //Heyzap
        HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);

    }

    //Admob
    public void Hide_AdMob_Banner()
    {
        gameObject.GetComponent<GoogleMobileAdsDemoScript>().bannerView.Hide();
        Debug.Log("hide admonb banner");
    }
    public void Show_AdMob_Banner()
    {
        gameObject.GetComponent<GoogleMobileAdsDemoScript>().bannerView.Show();
        Debug.Log("show admonb banner");
    }

    public void Show_AdMob_Interstial()
    {
        gameObject.GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
        Debug.Log("show admonb intersitial");
    }
    //Chartboost
    public void Show_Chartboost()
    {
        Chartboost.showInterstitial(CBLocation.Default);
        Debug.Log("show chartboost");
    }
    //HeyZap
    public void Show_HeyZap_intersitial()
    {
        HZInterstitialAd.Show();
        Debug.Log("show Heyzap intersitiaL");
    }
    public void Show_HeyZap_Rewarded_video()
    {
        // Shows only when an incentivized ad is available, but the log line runs either way.
        if (HZIncentivizedAd.IsAvailable())
        {
            HZIncentivizedAd.Show();
        }
        Debug.Log("show Heyzap rewarded video");
    }
    //Mixed
    public void showAdmob()
    {
        // Prefers the rewarded video and falls back to the interstitial when none is loaded.
        if (gameObject.GetComponent<GoogleMobileAdsDemoScript>().rewardBasedVideo.IsLoaded())
            gameObject.GetComponent<GoogleMobileAdsDemoScript>().rewardBasedVideo.Show();
        else
            gameObject.GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();

    }
    // All mixed
    public void show_custom_Video()
    {
        Debug.Log("cuuusuttom video");
        // Tries the Admob rewarded video, then Unity Ads, then the Admob interstitial; if none is
        // ready, nothing is shown.
        if (gameObject.GetComponent<GoogleMobileAdsDemoScript>().rewardBasedVideo.IsLoaded())
        {
            gameObject.GetComponent<GoogleMobileAdsDemoScript>().rewardBasedVideo.Show();
        }
        else if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
        else if (gameObject.GetComponent<GoogleMobileAdsDemoScript>().interstitial.IsLoaded())
        {
            gameObject.GetComponent<GoogleMobileAdsDemoScript>().interstitial.Show();
        }

    }



    //Unity
    public void Show_Unity_video()
    {
        var options = new ShowOptions();
        options.resultCallback = result =>
        {
            Debug.Log(result.ToString());
        };
        // The callback only logs the outcome and grants nothing.
        Advertisement.Show(null, options);
    }
    public void Show_Unity_Rewarded_video()
    {
        Advertisement.Show("rewardedVideoZone", new ShowOptions
        {
            resultCallback = result =>
            {
                // Only a finished view pays out, adding 250 to the stored Points, so 100 becomes
                // 350; other results grant nothing.
                if (result == ShowResult.Finished)
                {
                    PlayerPrefs.SetInt("Points", PlayerPrefs.GetInt("Points") + 250);
                }
                Debug.Log(result.ToString());
            }
        });
    }	
	void Update () {
    
	
	}
}
