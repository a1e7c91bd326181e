/*
 * Checks AdsHandler by what it prints. Each test wakes a GameObject holding the demo script and an
 * AdsHandler, calls button methods by name through reflection and compares the output lines. Ad
 * state and PlayerPrefs are static, so they persist between wakes.
 */
using System;
using UnityEngine;
using Xunit;

public class AdsHandlerTests
{
    readonly System.IO.StringWriter output = new();

    /// <summary>
    /// The demo script goes on first so it is already present when AddComponent wakes AdsHandler;
    /// Points are saved and the buffer cleared afterwards, so expected lines begin at the first
    /// press.
    /// </summary>
    AdsHandler Wake()
    {
        Console.SetOut(output);
        var gameObject = new GameObject();
        gameObject.AddComponent<GoogleMobileAdsDemoScript>();
        var ads = gameObject.AddComponent<AdsHandler>();
        PlayerPrefs.SetInt("Points", 400);
        output.GetStringBuilder().Clear();
        return ads;
    }

    [Fact]
    public void WakingKeepsTheFirstCopy()
    {
        // Cleared so the first Wake here becomes the copy that is kept.
        AdsHandler._instance = null;
        var first = Wake();
        var second = Wake();
        Assert.Same(first, AdsHandler._instance);
        // Object's bool turns false after Destroy, so the second copy's GameObject must have been
        // destroyed.
        Assert.True(first.gameObject && !second.gameObject);
        // The discarded copy never requested a banner.
        Assert.Null(second.gameObject.GetComponent<GoogleMobileAdsDemoScript>().bannerView);
    }

    // Each network loads an ad when woken, and a saved 400 Points earn 250.
    [Theory]
    [InlineData("Hide_AdMob_Banner Show_AdMob_Banner", "AdMob: banner hidden|hide admonb banner|AdMob: banner shown|show admonb banner")]
    [InlineData("Show_AdMob_Interstial", "AdMob: interstitial|show admonb intersitial")]
    [InlineData("Show_Chartboost", "Chartboost: interstitial at Default|show chartboost")]
    [InlineData("Show_HeyZap_intersitial", "Heyzap: interstitial|show Heyzap intersitiaL")]
    [InlineData("Show_HeyZap_Rewarded_video Show_HeyZap_Rewarded_video", "Heyzap: rewarded video|show Heyzap rewarded video|show Heyzap rewarded video")]
    [InlineData("showAdmob showAdmob", "AdMob: rewarded video|AdMob: interstitial")]
    [InlineData("show_custom_Video show_custom_Video show_custom_Video show_custom_Video", "cuuusuttom video|AdMob: rewarded video|cuuusuttom video|Unity Ads: default ad|cuuusuttom video|AdMob: interstitial|cuuusuttom video")]
    [InlineData("Show_Unity_video", "Unity Ads: default ad|Finished")]
    [InlineData("Show_Unity_Rewarded_video Show_Unity_Rewarded_video", "Unity Ads: rewardedVideoZone ad|PlayerPrefs Points = 650|Finished|Failed")]
    public void ButtonsShowTheirAds(string buttons, string lines)
    {
        AdsHandler._instance = null;
        var ads = Wake();
        foreach (var button in buttons.Split(' '))
            typeof(AdsHandler).GetMethod(button).Invoke(ads, null);
        // Lines must match in order: two Unity rewarded presses give the ad, 400 + 250 = 650
        // Points and Finished, then only Failed, since the ad is no longer ready.
        Assert.Equal(lines.Split('|'), output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries));
    }
}
