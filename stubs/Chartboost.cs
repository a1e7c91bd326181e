// Plain stand-in for the Chartboost SDK, not the real one.
using System;

namespace ChartboostSDK;

public static class CBLocation
{
    public const string Default = "Default";
}

public static class Chartboost
{
    static bool cached;

    public static void cacheInterstitial(string location) => cached = true;
    public static void showInterstitial(string location)
    {
        if (cached)
            Console.WriteLine("Chartboost: interstitial at " + location);
        cached = false;
    }
}
