/*
 * Tests the main menu by calling its button methods directly and then reading the engine stubs or
 * the captured console text. Each test first writes the saved volume, then builds a new menu
 * through Example.LoadMainMenu. The loaded level, the volume and the pref file are static or on
 * disk, so they carry over between menus and tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests
{
    StringWriter output = new();

    MainMenu Load(string volume = "on")
    {
        // The preference is written before the menu starts so that its start applies it, and the
        // console is captured so that only this test's output is compared.
        PlayerPrefs.SetString("Volume", volume);
        Console.SetOut(output);
        return Example.LoadMainMenu();
    }

    void AssertLevel(string levelName) => Assert.Equal(levelName, Application.loadedLevelName);

    [Fact]
    public void SavedSoundIsAppliedAtStartAndToggled()
    {
        var menu = Load("off");
        Assert.True(AudioListener.volume == 0 && menu.VolumeOff.activeSelf && !menu.VolumeOn.activeSelf);
        menu.VolumeControl();
        Assert.True(AudioListener.volume == 1 && menu.VolumeOn.activeSelf && !menu.VolumeOff.activeSelf);
        // A freshly loaded menu matches the toggled state, so the toggle is saved.
        Assert.False(Example.LoadMainMenu().VolumeOff.activeSelf);
        menu.VolumeControl();
        Assert.False(Example.LoadMainMenu().VolumeOn.activeSelf);
    }

    [Fact]
    public void MenuAndPlayLoadLevelSceneAndNextAndRestartFollowTheLevels()
    {
        var menu = Load();
        menu.Menu();
        AssertLevel("LevelScene");
        // From "LevelScene", IndexOf gives -1, so Next goes to levelNames[0], "Level1".
        menu.Next();
        menu.Restart();
        AssertLevel("Level1");
        menu.Play();
        AssertLevel("LevelScene");
        menu.Next();
        menu.Next();
        AssertLevel("Level2");
        // At "Level2", the index is 1, which is not below 1, so HasNext is false and the test
        // expects "LevelScene".
        menu.Next();
        AssertLevel("LevelScene");
    }

    [Fact]
    public void RateMoreShareAndExitReachOutsideAndExitQuitsWithoutReceiver()
    {
        var menu = Load();
        menu.Rate();
        menu.More();
        menu.Share();
        menu.Exit();
        // Without a receiver, Exit still quits, which gives the second "Quit".
        menu.mReciever = null;
        menu.Exit();
        Assert.Equal("Unity ad shown\nOpenURL https://play.google.com/store/apps/details?id=com.example.huntgame\nOpenURL https://play.google.com/store/apps/developer?id=Sample+Developer\nShareImage called\nLocal called\nQuit\nQuit\n", output.ToString());
    }

    [Fact]
    public void HelpShowsTheInfoPanel()
    {
        var menu = Load();
        Assert.False(menu.InfoTexture.activeSelf);
        menu.HelpControl();
        Assert.True(menu.InfoTexture.activeSelf);
    }

    [Fact]
    public void UnityAdShowsAtStartAndAdmobWinsWhenItsFlagIsSet()
    {
        Load();
        // The newer "Ad" object is found first. With both flags set, the output holds only the
        // AdMob line after the Unity ad from Load.
        var ad = new GameObject { tag = "Ad" };
        ad.AddComponent<AdmobVNTIS_Interstitial>();
        var show = ad.AddComponent<ShowAd>();
        show.AdmobAd = show.UnityAd = true;
        ad.SendMessage("Start");
        Assert.Equal("Unity ad shown\nAdMob interstitial shown\n", output.ToString());
    }
}
