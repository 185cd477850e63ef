/*
 * Shows one interstitial when the scene starts, using the object tagged "Ad". The AdMob flag wins
 * when both flags are set.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class ShowAd : MonoBehaviour
{
    public bool AdmobAd = false;
    public bool UnityAd = false;

    GameObject mAd;
    void Start()
    {
        mAd = GameObject.FindGameObjectWithTag("Ad");
        if (AdmobAd == true)
        {
            (mAd.GetComponent("AdmobVNTIS_Interstitial") as AdmobVNTIS_Interstitial).showInterstitialImmediately();
        }
        else if (UnityAd == true)
        {
            // If Unity Ads is not ready, no ad is shown and nothing retries.
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }
        }
    }
}
