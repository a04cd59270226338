/*
 * Checks the main menu through the GameTest helpers: Host.Start opens it, and presses on Menu and
 * PanelSetup call its handlers. Several tests first write save.txt with MainMenu.SaveData or
 * File.WriteAllText. They then reset or change the globals, so the values seen after Host.Start
 * can only come from that save. The rest cover the limits of character selection, locks and
 * rewarded videos, sensitivity steps, console output and the culture's language.
 */
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>The menu: save, character select, play, unlock, settings and social links.</summary>
public class MenuTests : GameTest
{
    [Fact]
    public void MenuStartCreatesTheSaveOrLoadsIt()
    {
        Host.Start();
        // A first start with no save.txt writes one at once, with Task at 1.
        Assert.Equal("1", SavedValue("Task"));
        Assert.Equal("Play", TextOf("BtnPlay"));

        VariblesGlobal.Coins = 30;
        MainMenu.SaveData();
        VariblesGlobal.Coins = 0;
        // Coins is set to 0 after the save, so seeing 30 again proves that the second start read
        // save.txt.
        Host.Start();
        Assert.Equal(30, VariblesGlobal.Coins);
    }

    [Fact]
    public void ArrowsStepTheCharactersAndTheChosenOneRuns()
    {
        Host.Start();
        // Three left presses end at -2. That character has speed 5 and the note "Speed +1", is
        // locked, and runs while character 0 stays idle.
        Do("press Menu SelectLeft", "press Menu SelectLeft", "press Menu SelectLeft");
        Assert.Equal(-2, VariblesGlobal.PlayerSelect);
        Assert.Equal(5, VariblesGlobal.PlayerHaSpeed);
        Assert.Equal("Speed +1", TextOf("UiCharacterH"));
        Assert.NotNull(GameObject.Find("imgLock"));
        Assert.True(GameObject.Find("Character-2").GetComponent<Animator>().GetBool("Run"));
        Assert.True(GameObject.Find("Character0").GetComponent<Animator>().GetBool("Idle"));

        Do("press Menu SelectRight", "press Menu SelectRight");
        Assert.Equal("", TextOf("UiCharacterH"));
        Assert.Null(GameObject.Find("imgLock"));
        // From -2, two right presses reach 0, which has no note and no lock; three more stop at 2,
        // so the right arrow goes no higher.
        Do("press Menu SelectRight", "press Menu SelectRight", "press Menu SelectRight");
        Assert.Equal(2, VariblesGlobal.PlayerSelect);
        Assert.Equal(1, VariblesGlobal.PlayerHaWater);
    }

    [Fact]
    public void PlayStartsInTheYardOrOnTheSavedFloor()
    {
        Host.Start();
        Do("press Menu StartGame");
        Assert.Equal("PreSchool", Scene());

        VariblesGlobal.Etag = 3;
        MainMenu.SaveData();
        Host.Start();
        Do("press Menu StartGame");
        Assert.Equal("Etag3", Scene());
    }

    [Fact]
    public void ALockedCharacterDoesNotPlay()
    {
        VariblesGlobal.PlayerSelect = 1;
        MainMenu.SaveData();
        // After ResetGlobals, PlayerSelect 1 exists only in save.txt, so the lock seen after start
        // comes from loading the save.
        ResetGlobals();
        Host.Start();
        Assert.NotNull(GameObject.Find("imgLock"));
        Do("press Menu StartGame");
        Assert.Equal("Main", Scene());
        Assert.Equal(VariblesGlobalText.UI14, TextOf("SimpleMessageText"));
        Do("press SimpleMessage Close");
        Assert.Null(GameObject.Find("SimpleMessage"));
    }

    [Fact]
    public void TheVideoUnlocksTheCharacters()
    {
        Host.Start();
        Do("press Menu SelectRight", "press Menu SelectRight", "press imgLock UnlockCharacter");
        Assert.Null(GameObject.Find("imgLock"));
        // The unlock writes BlockPlayers to save.txt by itself, and character 2, reached by two
        // right presses, can then play.
        Assert.Equal("1", SavedValue("BlockPlayers"));
        Do("press Menu StartGame");
        Assert.Equal("PreSchool", Scene());
        Assert.Equal(2, VariblesGlobal.PlayerSelect);
    }

    [Fact]
    public void AVideoThatIsNotLoadedGivesTheErrorMessage()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("Main");
        PlayerLoop.Frame(Host.FrameTime);
        // One frame lets the menu's AdMob component appear; its rewarded id is cleared before the
        // 0.1 s run, so no rewarded video gets loaded.
        Object.FindObjectsOfType<AdMob>()[0].RewardedId = "";
        Host.Run(0.1f);
        Do("press Menu SelectRight", "press imgLock UnlockCharacter");
        Assert.Equal(VariblesGlobalText.ADerror, TextOf("SimpleMessageText"));
        Assert.Equal(0, VariblesGlobal.BlockPlayers);

        // The level's video is loaded, and pays coins.
        Do("press SimpleMessage Close", "press Menu SelectLeft", "press Menu StartGame", "press icoPresent ShowADrewad");
        Assert.Equal(12, VariblesGlobal.Coins);
        // Coins go from 0 to 12 while BlockPlayers stays 0, so the level's coin video unlocks no
        // characters.
        Assert.Equal(0, VariblesGlobal.BlockPlayers);
    }

    [Fact]
    public void SettingsChangeTheSensitivityAndSaveOnReturn()
    {
        Host.Start();
        Do("press Menu StartSetup", "press PanelSetup SensPlus");
        Assert.Equal("Return", TextOf("ssBack"));
        Assert.Equal("0.6", TextOf("ssIntSens"));
        Do("press PanelSetup RetunB");
        Assert.Null(GameObject.Find("PanelSetup"));
        Assert.Equal("0.6", SavedValue("Sensitivity"));

        Play("Etag1");
        Do("press icoSetup StartSetup", "press PanelSetup MainMenuB");
        Assert.Equal("Main", Scene());
    }

    [Fact]
    public void SettingsKeepTheSensitivityWithinItsBoundsInSteps()
    {
        Host.Start();
        Do("press Menu StartSetup");
        // One press gave 0.6 in the test above, and seven presses down from 1.0 reach 0.3, so the
        // step is 0.1 and the start is 0.5. Seven presses up would reach 1.2 but stop at 1.0, and
        // three presses down from 0.3 stop at 0.1.
        for (int i = 0; i < 7; i++) Do("press PanelSetup SensPlus");
        Assert.Equal(1.0f, VariblesGlobal.Sensitivity);
        for (int i = 0; i < 7; i++) Do("press PanelSetup SensMinus");
        Assert.Equal(0.3f, VariblesGlobal.Sensitivity);
        for (int i = 0; i < 3; i++) Do("press PanelSetup SensMinus");
        Assert.Equal(0.1f, VariblesGlobal.Sensitivity);
    }

    [Fact]
    public void SocialLinksOpenTheirAddresses()
    {
        Host.Start();
        // Printed catches the console, where each social button writes "Open URL:" with its
        // address.
        Assert.Contains("Open URL: https://www.instagram.com/examplestudio/", Printed("press Menu Instagramm"));
        Assert.Contains("Open URL: https://www.facebook.com/groups/000000000000000/", Printed("press Menu FaceBook"));
    }

    [Fact]
    public void RussianTextsUnderARussianCulture()
    {
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("ru-RU");
        Host.Start();
        Assert.Equal("Играть", TextOf("BtnPlay"));
        Assert.Equal("Ключ\n от дома", VariblesGlobalText.Game10);
    }

    [Fact]
    public void ASaveWrittenUnderARussianCultureKeepsTheProgress()
    {
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("ru-RU");
        VariblesGlobal.Coins = 24;
        VariblesGlobal.Task = 3;
        // ru-RU uses a comma as the decimal sign, yet the load must still give back 0.7, along
        // with 24 and 3.
        VariblesGlobal.Sensitivity = 0.7f;
        MainMenu.SaveData();
        ResetGlobals();
        Host.Start();
        Assert.Equal(24, VariblesGlobal.Coins);
        Assert.Equal(3, VariblesGlobal.Task);
        Assert.Equal(0.7f, VariblesGlobal.Sensitivity);
    }

    [Fact]
    public void ASaveWithAMissingKeyKeepsTheValuesReadBeforeIt()
    {
        // The file holds Task 5, yet Task stays at 1. Coins 17 and Sensitivity 0.8, read before
        // the missing key, are kept, while Task, read after it, keeps its first value.
        File.WriteAllText("save.txt", "{\"AdmobNPA\":0,\"Sensitivity\":0.8,\"LikeInt\":0,\"Coins\":17,\"Task\":5}");
        Host.Start();
        Assert.Equal(17, VariblesGlobal.Coins);
        Assert.Equal(0.8f, VariblesGlobal.Sensitivity);
        Assert.Equal(1, VariblesGlobal.Task);
    }
}
