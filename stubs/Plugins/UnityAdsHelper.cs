// Stand-in for the plugin's UnityAdsHelper: asks Unity Ads whether a zone's video is ready.
using UnityEngine.Advertisements;

public static class UnityAdsHelper
{
    public static bool IsReady(string zone)
    {
        return Advertisement.IsReady(zone);
    }
}
