using System;
using System.Globalization;
using System.IO;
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
    protected GameTest()
    {
        typeof(VariblesGlobal).TypeInitializer.Invoke(null, null);
        File.Delete("save.txt");
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("en-US");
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
