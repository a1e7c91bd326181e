// Plain stand-in for the Heyzap SDK, not the real one.
using System;

namespace Heyzap;

public static class HeyzapAds
{
    public const int FLAG_NO_OPTIONS = 0;

    /// <summary>
    /// Loads both ads at once here; the real SDK fetches ads over the network.
    /// </summary>
    public static void Start(string publisherId, int flags) => HZInterstitialAd.loaded = HZIncentivizedAd.loaded = true;
}

public static class HZInterstitialAd
{
    internal static bool loaded;

    public static void Show()
    {
        if (loaded)
            Console.WriteLine("Heyzap: interstitial");
        loaded = false;
    }
}

public static class HZIncentivizedAd
{
    internal static bool loaded;

    public static bool IsAvailable() => loaded;
    public static void Show()
    {
        if (loaded)
            Console.WriteLine("Heyzap: rewarded video");
        loaded = false;
    }
}
