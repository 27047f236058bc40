// Stand-in for Unity Ads (UnityEngine.Advertisements): every placement is ready once initialized and each video plays to its end.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        public static bool isInitialized { get; private set; }

        public static void Initialize(string gameId, bool testMode = false) { isInitialized = true; }

        public static bool IsReady(string placementId = null) { return isInitialized; }

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Debug.Log("Ad shown: " + placementId);
            if (showOptions != null && showOptions.resultCallback != null)
                showOptions.resultCallback(isInitialized ? ShowResult.Finished : ShowResult.Failed);
        }
    }
}
