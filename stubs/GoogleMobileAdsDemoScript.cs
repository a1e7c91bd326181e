// Plain stand-in for the AdMob plugin's demo script, not the real one.
using System;
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
    public Banner bannerView;
    public Ad interstitial;
    public Ad rewardBasedVideo;

    public void RequestBanner() => bannerView = new Banner();
    public void RequestInterstitial() => interstitial = new Ad("interstitial");
    public void RequestRewardBasedVideo() => rewardBasedVideo = new Ad("rewarded video");
    public void ShowInterstitial() => interstitial.Show();

    public class Banner
    {
        public void Show() => Console.WriteLine("AdMob: banner shown");
        public void Hide() => Console.WriteLine("AdMob: banner hidden");
    }

    public class Ad(string name)
    {
        /// <summary>
        /// Loaded from the start here; real AdMob ads load asynchronously after a request.
        /// </summary>
        bool loaded = true;

        public bool IsLoaded() => loaded;
        public void Show()
        {
            if (loaded)
                Console.WriteLine("AdMob: " + name);
            loaded = false;
        }
    }
}
