// Stand-ins for the plug-ins: AdMob's interstitial, and the native share and local plug-ins.
using System;
using UnityEngine;

public class AdmobVNTIS_Interstitial : MonoBehaviour
{
    public void showInterstitialImmediately() => Console.WriteLine("AdMob interstitial shown");
}

public class NativePlugin : MonoBehaviour
{
    public void ShareImage() => Console.WriteLine("ShareImage called");
    public void Local() => Console.WriteLine("Local called");
}
