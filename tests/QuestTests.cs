/*
 * Runs the quest chain through scripted play and checks the globals, saved values, texts and scene
 * objects it changes. Each test sets VariblesGlobal fields before Play loads a scene, and Do then
 * runs steps such as walk, tap, press and wait. Reflection reads and writes the numbered
 * SearchObject fields and the task title texts, so one loop covers all twelve givers. A search
 * flag is 1 once its quest is given and 2 once its item is picked up.
 */
using UnityEngine;
using Xunit;

/// <summary>The twelve teachers' quests and the last quest at home.</summary>
public class QuestTests : GameTest
{
    /// <summary>
    /// Indexed by task number minus one; each value is the number of the SearchObject field that
    /// task's giver sets, so task 1 uses SearchObject2, as the first test checks.
    /// </summary>
    private static readonly int[] Flags = { 2, 3, 1, 9, 8, 7, 11, 10, 12, 4, 5, 6 };
    /// <summary>
    /// Floor of each task's giver, turned into a scene name, so tasks 1 to 3 load Etag4 and tasks
    /// 10 to 12 load Etag1.
    /// </summary>
    private static readonly int[] GiverFloors = { 4, 4, 4, 3, 3, 3, 2, 2, 2, 1, 1, 1 };

    private static int Flag(int number)
    {
        // The number must name an existing static field, or GetField returns null and the call
        // throws.
        return (int)typeof(VariblesGlobal).GetField("SearchObject" + number).GetValue(null);
    }

    [Fact]
    public void AQuestIsGivenTheItemFoundAndThePaymentMade()
    {
        VariblesGlobal.Etag = 4;
        Play("Etag4");
        Do("walk ObjectTask1");
        Assert.Equal(VariblesGlobalText.Task1, TextOf("SimpleMessageText"));
        Assert.Equal("1", SavedValue("SearchObject2"));
        // The 5.2 second wait lets the stairs load Etag3 before the scene is checked.
        Do("press SimpleMessage Close", "walk Stairs34", "wait 5.2");
        Assert.Equal("Etag3", Scene());
        Do("walk Screwdriver");
        Assert.Null(GameObject.Find("Screwdriver"));
        Assert.Equal(2, VariblesGlobal.SearchObject2);
        // Bringing the item back completes task 1: Task becomes 2, the payment leaves 12 coins,
        // and the giver, its label and its marker are removed.
        Do("walk Stairs34", "wait 5.2", "walk ObjectTask1");
        Assert.Equal(VariblesGlobalText.Task1ask, TextOf("SimpleMessageText"));
        Assert.Equal(2, VariblesGlobal.Task);
        Assert.Equal("12", TextOf("intCoinsText"));
        Assert.Equal("2", SavedValue("Task"));
        Assert.Null(GameObject.Find("ObjectTask1"));
        Assert.Null(GameObject.Find("mTeacher1"));
        Assert.Null(GameObject.Find("Marker1"));
    }

    [Fact]
    public void EachGiverSetsItsOwnFlagAndPaysOnce()
    {
        for (int task = 1; task <= 12; task++)
        {
            // A fresh start for each task keeps coins from adding up, so the check of 12 holds on
            // every pass.
            ResetGlobals();
            VariblesGlobal.Task = task;
            Play("Etag" + GiverFloors[task - 1]);
            Do("walk ObjectTask" + task);
            // For example, task 4 must leave SearchObject9 at 1.
            Assert.Equal(1, Flag(Flags[task - 1]));
            Assert.Equal((string)typeof(VariblesGlobalText).GetField("Task" + task + "title").GetValue(null),
                GameObject.Find("ObjectTask" + task).GetComponent<TextMesh>().text);
            // Marking the item found through reflection skips the walk to it, so a 1 second wait
            // is enough for the giver to pay and advance Task.
            typeof(VariblesGlobal).GetField("SearchObject" + Flags[task - 1]).SetValue(null, 2);
            Do("wait 1");
            Assert.Equal(task + 1, VariblesGlobal.Task);
            Assert.Equal(12, VariblesGlobal.Coins);
        }
    }

    [Fact]
    public void ItemsOfTasksThatAreNotActiveRemoveThemselves()
    {
        // Only the flag at 1 keeps its item: Saw stays, while GearWheel and GateKey are gone on
        // load.
        VariblesGlobal.SearchObject1 = 1;
        VariblesGlobal.SearchObject5 = 2;
        Play("Etag2");
        Assert.NotNull(GameObject.Find("Saw"));
        Assert.Null(GameObject.Find("GearWheel"));
        Assert.Null(GameObject.Find("GateKey"));
        Do("walk Saw");
        Assert.Equal(2, VariblesGlobal.SearchObject1);
    }

    [Fact]
    public void AnItemIsPickedByATapWithinReach()
    {
        VariblesGlobal.SearchObject9 = 1;
        Play("Etag1");
        // From the start point Sweets is out of reach and the flag stays 1; 3 units away the tap
        // picks it.
        Do("tap Sweets");
        Assert.Equal(1, VariblesGlobal.SearchObject9);
        PutPlayer(GameObject.Find("Sweets").transform.position + new Vector3(3, 0, 0));
        Do("tap Sweets");
        Assert.Equal(2, VariblesGlobal.SearchObject9);
        Assert.Null(GameObject.Find("Sweets"));
    }

    [Fact]
    public void TheLastQuestEndsTheGame()
    {
        VariblesGlobal.Task = 13;
        Play("PreSchool");
        // The house key waits at y -50 until the bone is fetched.
        Assert.Equal(-50, GameObject.Find("keyHome").transform.position.y);
        Assert.True(GameObject.Find("Dog").GetComponent<Animator>().GetBool("isRun"));
        Do("walk Home");
        Assert.Equal(VariblesGlobalText.UI17, TextOf("SimpleMessageText"));
        Assert.Equal("1", SavedValue("SearchObject13"));
        // The trip through LoadSchool, Bone and LoadWin sets SearchObject13 to 2, saves it, and
        // places the key at (-28, 0, 12) with its label.
        Do("press SimpleMessage Close", "walk LoadSchool", "walk Bone", "walk LoadWin");
        Assert.Equal("PreSchool", Scene());
        Assert.Equal("2", SavedValue("SearchObject13"));
        Assert.Equal(new Vector3(-28, 0, 12), GameObject.Find("keyHome").transform.position);
        Assert.Equal("House\n key", GameObject.Find("KeyLabel").GetComponent<TextMesh>().text);
        Vector3 dog = GameObject.Find("Dog").transform.position;
        Do("wait 1");
        // One second later the dog is closer to the key's spot than before.
        Assert.True(Vector3.Distance(GameObject.Find("Dog").transform.position, new Vector3(-28, 0, 12)) < Vector3.Distance(dog, new Vector3(-28, 0, 12)));

        Do("walk keyHome");
        Assert.Null(GameObject.Find("keyHome"));
        Do("walk Home");
        Assert.Equal(VariblesGlobalText.UI18, TextOf("SimpleMessageText"));
        Do("press SimpleMessageEND WinGame");
        Assert.Equal("Main", Scene());
    }

    [Fact]
    public void TheDogIsThereOnlyForTheLastQuest()
    {
        // With Task at 12, walking Home shows no message and leaves SearchObject13 at 0.
        VariblesGlobal.Task = 12;
        Play("PreSchool");
        Assert.Null(GameObject.Find("Dog"));
        Do("walk Home");
        Assert.Null(GameObject.Find("SimpleMessage"));
        Assert.Equal(0, VariblesGlobal.SearchObject13);
    }
}
