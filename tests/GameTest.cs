using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a new install: the globals at their first values, no save, English. The
/// game's state is static, so the tests run one at a time.
/// </summary>
public abstract class GameTest
{
    private static readonly Dictionary<FieldInfo, object> firstValues = typeof(VariblesGlobal)
        .GetFields(BindingFlags.Public | BindingFlags.Static).ToDictionary(f => f, f => f.GetValue(null));

    protected GameTest()
    {
        // Lets the last test's pending scene start before the state is put back.
        PlayerLoop.Frame(Host.FrameTime);
        ResetGlobals();
        File.Delete("save.txt");
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("en-US");
    }

    protected static void ResetGlobals()
    {
        foreach (KeyValuePair<FieldInfo, object> first in firstValues) first.Key.SetValue(null, first.Value);
    }

    /// <summary>Saves the globals, as the game does before it changes scene, and loads the scene.</summary>
    protected static void Play(string scene)
    {
        MainMenu.SaveData();
        SceneManager.LoadScene(scene);
        Host.Run(0.2f);
    }

    /// <summary>Typed commands, as the example takes them.</summary>
    protected static void Do(params string[] commands)
    {
        foreach (string command in commands) Host.Command(command);
    }

    /// <summary>What the commands print, besides the screen.</summary>
    protected static string Printed(params string[] commands)
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try { Do(commands); }
        finally { Console.SetOut(console); }
        return printed.ToString();
    }

    protected static void PutPlayer(Vector3 position)
    {
        GameObject.Find("FPSController").transform.position = position;
    }

    protected static string TextOf(string name)
    {
        return GameObject.Find(name).GetComponent<Text>().text;
    }

    protected static string Scene()
    {
        return SceneManager.GetActiveScene().name;
    }

    protected static string SavedValue(string key)
    {
        return CI.QuickSave.QuickSaveReader.Create("save.txt").Read<string>(key);
    }
}
