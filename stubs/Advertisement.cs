// Stand-in for Unity Ads: no ad network here; an ad is ready once initialised.
using System;

namespace UnityEngine.Advertisements;

public static class Advertisement
{
    static bool initialized;
    public static bool isSupported => true;
    public static void Initialize(string gameId, bool testMode) => initialized = true;
    public static bool IsReady() => initialized;
    public static void Show() => Console.WriteLine("Unity ad shown");
}
