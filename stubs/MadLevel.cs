// Replacement for Mad Level Manager's MadLevel: levels follow the order that the game sets.
using System;
using UnityEngine;

namespace MadLevelManager;

public static class MadLevel
{
    public static string[] levelNames = { };
    public static string currentLevelName => Application.loadedLevelName;
    public static bool HasNext() => Array.IndexOf(levelNames, currentLevelName) < levelNames.Length - 1;
    public static string GetNextLevelName() => levelNames[Array.IndexOf(levelNames, currentLevelName) + 1];
    public static void LoadLevelByName(string levelName) => Application.LoadLevel(levelName);
}
