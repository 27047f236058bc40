/*
 * Wraps Unity Ads for one rewarded-video zone. A single AdsController, made on demand by
 * Instance() or taken from the first one to wake, initializes the SDK once. It shows the video
 * only when the zone is ready, and calls onVideoFinished only when the result is Finished.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;

public class AdsController : MonoBehaviour
{
    private static AdsController instance;
    public string unityAdsGameId = "YOUR_UNITY_ADS_GAME_ID";
    public string unityAdsRewardedZone = "rewardedVideo";
    public Action onVideoFinished;                                  // Called once a rewarded video has played to its end.
    private bool inited = false;


    public static AdsController Instance()
    {
        if (instance == null)
        {
            GameObject go = new GameObject("AdsController");
            instance = go.AddComponent<AdsController>();
            // AddComponent already runs Awake, which claims instance and calls Init, so the inited
            // flag makes this second call return at once.
            instance.Init();
        }

        return instance;
    }

    public void Awake()
    {

        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(this);
            return;
        }

        if (!inited)
            Init();
    }

    public void Init()
    {
        if (inited)
            return;

        Advertisement.Initialize(unityAdsGameId);

        inited = true;
    }

    public void TryToShowVideoBanner()
    {
        if (!Advertisement.IsReady(unityAdsRewardedZone))
        {
            Debug.Log("Rewarded video is not ready.");
            return;
        }

        Advertisement.Show(unityAdsRewardedZone, new ShowOptions { resultCallback = OnVideoResult });
    }

    void OnVideoResult(ShowResult result)
    {
        Debug.Log("Video result: " + result);

        // Skipped and Failed results are only logged.
        if (result == ShowResult.Finished && onVideoFinished != null)
            onVideoFinished();
    }
}
