// Does the engine's part: builds the main-menu scene, starts its scripts and presses the buttons named on the command line.
using System;
using UnityEngine;

public static class Example
{
    /// <summary>
    /// Sets the level name and the level order that MadLevel reads before building anything. The ad
    /// object gets Start before the menu does, and its "Ad" tag lets FindGameObjectWithTag find it,
    /// since that returns the newest tagged object.
    /// </summary>
    public static MainMenu LoadMainMenu()
    {
        Application.LoadLevel("MainMenu");
        MadLevelManager.MadLevel.levelNames = new[] { "Level1", "Level2" };
        var menu = new GameObject().AddComponent<MainMenu>();
        menu.VolumeOn = new GameObject();
        menu.VolumeOff = new GameObject();
        menu.InfoTexture = new GameObject();
        menu.InfoTexture.SetActive(false);
        // A single object with NativePlugin serves as both receivers.
        menu.shareReciever = menu.mReciever = new GameObject();
        menu.mReciever.AddComponent<NativePlugin>();
        var ad = new GameObject { tag = "Ad" };
        ad.AddComponent<UnityAdInterstitial>();
        ad.AddComponent<ShowAd>().UnityAd = true;
        // The stub engine runs no lifecycle, so Start is sent by hand to every component that has
        // one.
        ad.SendMessage("Start");
        menu.gameObject.SendMessage("Start");
        return menu;
    }

    static void Main(string[] args)
    {
        var menu = LoadMainMenu();
        foreach (var button in args)
        {
            // An argument that names no method does nothing, because GetMethod returns null and
            // the ?. skips the call.
            menu.gameObject.SendMessage(button);
            Console.WriteLine($"{button}: level {Application.loadedLevelName}, volume {AudioListener.volume}, help {(menu.InfoTexture.activeSelf ? "shown" : "hidden")}");
        }
    }
}
