/*
 * Handles main-menu and level-end buttons: scene loading through Unity or the MadLevel manager,
 * store links, sharing, help and quitting. Sound state lives in two places, AudioListener.volume
 * and the "Volume" PlayerPrefs string. Start copies the saved string into the listener and the
 * icons, and VolumeControl then toggles from the live listener value and saves the result.
 */
using UnityEngine;
using System;

public class MainMenu : MonoBehaviour
{
    public GameObject mReciever;
    public GameObject shareReciever;
    public GameObject VolumeOn;
    public GameObject VolumeOff;
    public GameObject InfoTexture;
    void Start()
    {
        // On any other scene Start changes nothing, so the listener keeps its current volume.
        if (Application.loadedLevelName.Equals("MainMenu"))
        {
            // A missing key defaults to "on", so a first launch has sound, and any stored value
            // other than "on" mutes.
            if (PlayerPrefs.GetString("Volume", "on").Equals("on"))
            {
                AudioListener.volume = 1;//sound on
                VolumeOff.SetActive(false);
                VolumeOn.SetActive(true);
            }
            else
            {
                AudioListener.volume = 0;//sound off
                VolumeOff.SetActive(true);
                VolumeOn.SetActive(false);
            }
        }
    }
    public void Menu()
    {
        Application.LoadLevel("LevelScene");
    }
    public void Restart()
    {
        MadLevelManager.MadLevel.LoadLevelByName(MadLevelManager.MadLevel.currentLevelName);
    }
    public void Next()
    {
        // After the last level this returns to LevelScene instead of loading nothing.
        if (MadLevelManager.MadLevel.HasNext())
        {
            MadLevelManager.MadLevel.LoadLevelByName(MadLevelManager.MadLevel.GetNextLevelName());
        }
        else
        {
            MadLevelManager.MadLevel.LoadLevelByName("LevelScene");
        }
    }
    public void Play()
    {
        Application.LoadLevel("LevelScene");

    }
    public void Rate()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.huntgame");
    }
    public void More()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Developer");
    }
    public void Share()
    {
        // SendMessage with default options logs an error if no component on the receiver has a
        // ShareImage method.
        shareReciever.SendMessage("ShareImage");
    }

    public void VolumeControl()
    {
        // Only exactly zero counts as muted, so a volume such as 0.5 is treated as on and gets
        // muted.
        if (AudioListener.volume == 0)
        {
            AudioListener.volume = 1;//sound on
            PlayerPrefs.SetString("Volume", "on");
            VolumeOff.SetActive(false);
            VolumeOn.SetActive(true);
        }
        else
        {
            AudioListener.volume = 0;//sound off
            PlayerPrefs.SetString("Volume", "off");
            VolumeOff.SetActive(true);
            VolumeOn.SetActive(false);
        }
    }
    public void HelpControl()
    {
        // Only shows the help object; no method here hides it again.
        InfoTexture.SetActive(true);
    }
    public void Exit()
    {
        // Unity's null check skips a missing or destroyed receiver, and the game still quits.
        if (mReciever)
        {
            mReciever.SendMessage("Local");
        }
        Application.Quit();
    }
}
