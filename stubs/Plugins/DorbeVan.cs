// Stand-in for the game's ad wrapper: no ad network is here, so each call prints which ad would show.
// See README.md.
using System;

public static class DorbeVan
{
    public static void ShowUnityAd()
    {
        Console.WriteLine("Ad: Unity video");
    }

    public static void ShowChartboost()
    {
        Console.WriteLine("Ad: Chartboost");
    }

    public static void ShowInterstitial()
    {
        Console.WriteLine("Ad: interstitial");
    }
}
