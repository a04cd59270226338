/*
 * Drives the game's levels through the GameTest helpers. Most tests set VariblesGlobal fields,
 * then enter a scene with Play or from the menu with Host.Start, and feed typed commands through
 * Do. They then check scene names, HUD texts and the values in save.txt. Play saves the globals
 * before it loads, so a value set just before Play is what the new scene reads. A null from
 * GameObject.Find is taken as a closed panel or message, because Find only returns objects that
 * are active along with all their parents.
 */
using UnityEngine;
using Xunit;

/// <summary>Level start, the ways between places, messages, the information panel and the ads in a level.</summary>
public class LevelTests : GameTest
{
    [Fact]
    public void ALevelStartsWithTheHudAndThePlayerAtTheSpawnPoint()
    {
        VariblesGlobal.Coins = 7;
        VariblesGlobal.PlayerFood = 60;
        // Play saves, then loads, so the HUD shows the 7 coins and 60% food set above; water, left
        // at its first value, shows 100%.
        Play("PreSchool");
        Assert.Equal("7", TextOf("intCoinsText"));
        Assert.Equal("60%", TextOf("intBurgerText"));
        Assert.Equal("100%", TextOf("intWaterText"));
        Assert.Equal("You hungry", TextOf("TextGolod"));
        Assert.Equal("Current mission: " + VariblesGlobalText.UI13, TextOf("TextCtask"));
        // With no spawn number set, the player stands at the origin, and Find no longer sees an
        // active SpawnPoint.
        Assert.Equal(new Vector3(0, 0, 0), GameObject.Find("FPSController").transform.position);
        Assert.Null(GameObject.Find("SpawnPoint"));
        GameObject hand = GameObject.Find("LearnHand");
        Assert.Equal("TouchField", hand.transform.parent.gameObject.name);
        float size = hand.GetComponent<RectTransform>().sizeDelta.x;
        // Half a second of frames has to change the hint hand's width, so the hand is animated and
        // not fixed.
        Host.Run(0.5f);
        Assert.NotEqual(size, hand.GetComponent<RectTransform>().sizeDelta.x);

        // Spawn number 1 puts the player at (0, 0, -10) on the first floor with mission message
        // UI13, and the number is emptied once it is used.
        VariblesGlobal.SpawnNumber = "1";
        Play("Etag1");
        Assert.Equal(new Vector3(0, 0, -10), GameObject.Find("FPSController").transform.position);
        Assert.Equal(VariblesGlobalText.UI13, TextOf("SimpleMessageText"));
        Assert.Equal("", VariblesGlobal.SpawnNumber);
    }

    [Fact]
    public void ThePlayerGoesFromTheYardToTheFloorsAndBack()
    {
        Play("PreSchool");
        Do("walk LoadSchool");
        Assert.Equal("Etag1", Scene());
        Assert.Equal(new Vector3(0, 0, -10), GameObject.Find("FPSController").transform.position);
        // The floor is already in save.txt right after the walk, without the test calling
        // SaveData.
        Assert.Equal("1", SavedValue("Etag"));

        Do("walk Stairs12");
        Assert.NotNull(GameObject.Find("PanelLoading"));
        // The stairs change the scene between 4.5 s and 5.2 s: the scene is still Etag1 after 4.5
        // s and Etag2 after 0.7 s more.
        Do("wait 4.5");
        Assert.Equal("Etag1", Scene());
        Do("wait 0.7");
        Assert.Equal("Etag2", Scene());
        Assert.Equal("2", SavedValue("Etag"));
        Do("walk Stairs12", "wait 5.2");
        Assert.Equal("Etag1", Scene());

        Do("walk LoadWin");
        Assert.Equal("PreSchool", Scene());
        Assert.Equal(new Vector3(0, 0, 40), GameObject.Find("FPSController").transform.position);
    }

    [Fact]
    public void StairsSendAnyOtherFloorToTheirFirstFloor()
    {
        VariblesGlobal.Etag = 0;
        Play("Etag1");
        // Etag 0 is neither floor of Stairs12, so after the full 5.2 s the player is sent to Etag1
        // and Etag becomes 1.
        Do("walk Stairs12", "wait 5.2");
        Assert.Equal("Etag1", Scene());
        Assert.Equal(1, VariblesGlobal.Etag);

        VariblesGlobal.Etag = 4;
        Play("Etag2");
        // In the same way, Etag 4 on Stairs23 leads to Etag2, the lower of its floors.
        Do("walk Stairs23", "wait 5.2");
        Assert.Equal("Etag2", Scene());
    }

    [Fact]
    public void TheYardWarnsOfMondayAndOfHooligansOnceAndTheMessagesClose()
    {
        Play("PreSchool");
        Do("walk TriggerMonday");
        Assert.Equal(VariblesGlobalText.UI12, TextOf("SimpleMessageText"));
        Do("press SimpleMessage Close");
        Assert.Null(GameObject.Find("SimpleMessage"));
        Do("walk TriggerHooligan");
        Assert.Equal(VariblesGlobalText.UI23, TextOf("SimpleMessageText"));
        Do("press SimpleMessageHooligan CloseHooligan");
        Assert.Null(GameObject.Find("SimpleMessageHooligan"));
        Do("walk TriggerMonday");
        Assert.Null(GameObject.Find("SimpleMessage"));

        // ResetGlobals is not called, so the first half's changes carry into this load; with Task
        // at 2, neither trigger shows a message and the hint hand is gone.
        VariblesGlobal.Task = 2;
        Play("PreSchool");
        Do("walk TriggerMonday", "walk TriggerHooligan");
        Assert.Null(GameObject.Find("SimpleMessageText"));
        Assert.Null(GameObject.Find("LearnHand"));
    }

    [Fact]
    public void TheInformationPanelShowsTheItemsAndTheMission()
    {
        VariblesGlobal.Task = 4;
        VariblesGlobal.SearchObject9 = 1;
        Play("Etag3");
        Do("press icoInformation StartInformation");
        Assert.Equal("Information", TextOf("TextInformation"));
        Assert.Equal("Items", TextOf("TextObjects"));
        Assert.Equal("Missions", TextOf("TextMissions"));

        Do("press PanelInformation StartObject");
        Assert.Null(GameObject.Find("PanelInformation"));
        Assert.Equal(VariblesGlobalText.UI6, TextOf("SimpleMessageText"));
        // Task 4's item is SearchObject9. Found during its own mission, its icon is dimmed to 0.4,
        // while sObj1, the item of the earlier task 3, is fully opaque.
        Assert.Equal(1.0f, GameObject.Find("sObj1").GetComponent<UnityEngine.UI.Image>().color.a);
        Assert.Equal(0.4f, GameObject.Find("sObj9").GetComponent<UnityEngine.UI.Image>().color.a);
        Do("press SimpleMessage Close", "press PanelSearchObj ClosePanel");
        Assert.Null(GameObject.Find("PanelSearchObj"));

        Do("press icoInformation StartInformation", "press PanelInformation StartTask");
        Assert.Equal("Teacher 4\nI love sweets.", TextOf("TextTask1"));
        Assert.Equal(VariblesGlobalText.Task4, TextOf("TextTask2"));
        Assert.Equal(VariblesGlobalText.Task4, TextOf("TextCtask"));
        Do("press PanelTasks ClosePanel");
        Assert.Null(GameObject.Find("PanelTasks"));
    }

    [Fact]
    public void TheMissionTextsFollowTheFlagOrderOfTheQuests()
    {
        // flags[task - 1] is the SearchObject number belonging to each mission; task 4, for
        // example, uses flags[3] = 9.
        int[] flags = { 2, 3, 1, 9, 8, 7, 11, 10, 12, 4, 5, 6 };
        for (int task = 1; task <= 12; task++)
        {
            ResetGlobals();
            VariblesGlobal.Task = task;
            Play("Etag1");
            Do("press icoInformation StartInformation", "press PanelInformation StartTask");
            // Before its item is found, the mission's first text is empty. Setting the flag brings
            // in the Name and Task texts of that number, and moving Task one step on makes the
            // icon fully opaque.
            Assert.Equal("", TextOf("TextTask1"));
            typeof(VariblesGlobal).GetField("SearchObject" + flags[task - 1]).SetValue(null, 1);
            Play("Etag1");
            Do("press icoInformation StartInformation", "press PanelInformation StartObject");
            Assert.Equal(0.4f, GameObject.Find("sObj" + flags[task - 1]).GetComponent<UnityEngine.UI.Image>().color.a);
            Do("press icoInformation StartInformation", "press PanelInformation StartTask");
            Assert.StartsWith((string)typeof(VariblesGlobalText).GetField("Name" + task).GetValue(null), TextOf("TextTask1"));
            Assert.Equal((string)typeof(VariblesGlobalText).GetField("Task" + task).GetValue(null), TextOf("TextTask2"));
            VariblesGlobal.Task = task + 1;
            Play("Etag1");
            Do("press icoInformation StartInformation", "press PanelInformation StartObject");
            Assert.Equal(1.0f, GameObject.Find("sObj" + flags[task - 1]).GetComponent<UnityEngine.UI.Image>().color.a);
        }
    }

    [Fact]
    public void ThePresentPaysForAVideoAndGoesAway()
    {
        VariblesGlobal.Coins = 3;
        Host.Start();
        Do("press Menu SelectRight", "press imgLock UnlockCharacter", "press Menu StartGame");
        Do("press icoPresent ShowADrewad");
        // 3 coins plus the 12 paid by the present's video gives 15, shown on the HUD and written
        // to save.txt at once.
        Assert.Equal(15, VariblesGlobal.Coins);
        Assert.Equal("15", TextOf("intCoinsText"));
        Assert.Equal("15", SavedValue("Coins"));
        Assert.Null(GameObject.Find("icoPresent"));
    }

    [Fact]
    public void AnInterstitialIsShownAfterStartingPlayOrChangingFloor()
    {
        Host.Start();
        // An interstitial shows on entering play and after a stairs change, but not on the walk
        // from the yard into the first floor.
        Assert.Contains("InterstitialAd interstitial-level shown", Printed("press Menu StartGame"));
        Assert.DoesNotContain("InterstitialAd", Printed("walk LoadSchool"));
        Assert.Contains("InterstitialAd interstitial-level shown", Printed("walk Stairs12", "wait 5.2"));
    }
}
