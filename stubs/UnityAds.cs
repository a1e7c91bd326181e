// Plain stand-in for the Unity Ads SDK, not the real one.
using System;

namespace UnityEngine.Advertisements;

public enum ShowResult { Failed, Skipped, Finished }

public class ShowOptions
{
    public Action<ShowResult> resultCallback;
}

public static class Advertisement
{
    static bool ready;

    public static bool isSupported => true;
    /// <summary>
    /// Ready at once here; real Unity Ads loads asynchronously, so IsReady stays false until then.
    /// </summary>
    public static void Initialize(string gameId) => ready = true;
    public static bool IsReady() => ready;
    public static void Show() => Show(null, null);
    public static void Show(string placementId, ShowOptions options)
    {
        if (ready)
            Console.WriteLine("Unity Ads: " + (placementId ?? "default") + " ad");
        var result = ready ? ShowResult.Finished : ShowResult.Failed;
        ready = false;
        options?.resultCallback(result);
    }
}
