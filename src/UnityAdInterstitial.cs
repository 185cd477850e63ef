/*
 * Initializes Unity Ads with a fixed game ID and test mode off, on supported platforms.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAdInterstitial : MonoBehaviour
{
    void Start()
    {
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
        }
    }
}
