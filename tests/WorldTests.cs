/*
 * Checks world behaviour in play: vending machines trading coins for water or food, the hooligan
 * who robs and is beaten back by taps, doors, people, on-screen controls and scenery. As in the
 * quest tests, globals are set before Play loads a scene, Do runs scripted steps, and the asserts
 * read globals, texts, saved values and transforms. Several checks rest on reach: a tap from the
 * start point does nothing, while walk brings the player close first.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Vending machines, hooligans, doors, people, controls and scenery.</summary>
public class WorldTests : GameTest
{
    [Fact]
    public void AVendingMachineSellsWaterForFiveCoins()
    {
        // One purchase costs 5 coins and adds 50 water: 10 and 30 become 5 and 80.
        VariblesGlobal.Coins = 10;
        VariblesGlobal.PlayerWater = 30;
        Play("Etag1");
        Do("walk VendingWater", "tap VendingWater");
        Assert.Equal(5, VariblesGlobal.Coins);
        Assert.Equal(80, VariblesGlobal.PlayerWater);
        Assert.Equal("80%", TextOf("intWaterText"));
        Assert.Equal("5", SavedValue("Coins"));
        // The purchase sound appears as a spawned clone.
        Assert.NotNull(GameObject.Find("soundVending(Clone)"));
    }

    [Fact]
    public void VendingCapsAtAHundredAndRefusesUnderFiveCoins()
    {
        VariblesGlobal.Task = 2;
        VariblesGlobal.Coins = 6;
        // At 80 food a purchase stops at 100 yet still costs 5 coins, leaving 1.
        VariblesGlobal.PlayerFood = 80;
        Play("Etag1");
        // Out of reach, so the coins stay at 6.
        Do("tap VendingFood");
        Assert.Equal(6, VariblesGlobal.Coins);
        Do("walk VendingFood", "tap VendingFood");
        Assert.Equal(100, VariblesGlobal.PlayerFood);
        Assert.Equal(1, VariblesGlobal.Coins);
        // With 1 coin the sale is refused, nothing is charged and a message is shown.
        Do("tap VendingFood");
        Assert.Equal(1, VariblesGlobal.Coins);
        Assert.Equal("No enough money", TextOf("SimpleMessageText"));
    }

    [Fact]
    public void AHooliganRobsASeenPlayerAndTapsWinTheCoinsBackUntilHeCries()
    {
        VariblesGlobal.Coins = 20;
        Play("PreSchool");
        // The trigger lets him see the player; within 6 seconds he has taken coins and food and
        // shows UI15.
        Do("walk TriggerHooligan", "wait 6");
        Assert.True(VariblesGlobal.Coins < 20);
        Assert.True(VariblesGlobal.PlayerFood < 100);
        Assert.Equal(VariblesGlobalText.UI15, TextOf("MessageGame"));
        GameObject hooligan = GameObject.Find("Hooligan");
        // While robbing he stays within 4 units of the player.
        Assert.True(Vector3.Distance(hooligan.transform.position, GameObject.Find("FPSController").transform.position) <= 4);

        // Five taps beat him: each returns a stolen coin, more than he can take meanwhile.
        int coins = VariblesGlobal.Coins;
        Do("tap Hooligan", "tap Hooligan", "tap Hooligan", "tap Hooligan", "tap Hooligan", "wait 1");
        Assert.True(hooligan.GetComponent<Animator>().GetBool("Cry"));
        Assert.True(VariblesGlobal.Coins > coins);
        coins = VariblesGlobal.Coins;
        Do("wait 3");
        // While he cries nothing more is taken, and the coin count is saved.
        Assert.Equal(coins, VariblesGlobal.Coins);
        Assert.Equal(coins.ToString(), SavedValue("Coins"));

        // After the cry he goes after the player again and robs; what he took is saved, so the
        // next start keeps it. The player gets out of his reach first, so no theft ends meanwhile.
        Vector3 cried = hooligan.transform.position;
        Do("wait 16.5");
        PutPlayer(new Vector3(0, 0, 45));
        Do("wait 1");
        Assert.NotEqual(cried, hooligan.transform.position);
        Do("wait 12");
        PutPlayer(new Vector3(0, 0, 200));
        Do("wait 1");
        coins = VariblesGlobal.Coins;
        Host.Start();
        Assert.Equal(coins, VariblesGlobal.Coins);
    }

    [Fact]
    public void AHooliganReturnsNoMoreThanHeStole()
    {
        Play("PreSchool");
        for (int tap = 0; tap < 5; tap++)
        {
            // With nothing stolen, five taps give no coins back, so Coins ends at 0, yet he still
            // cries.
            Do("walk Hooligan", "tap Hooligan");
        }
        Assert.Equal(0, VariblesGlobal.Coins);
        Assert.True(GameObject.Find("Hooligan").GetComponent<Animator>().GetBool("Cry"));
    }

    [Fact]
    public void DoorsOpenAndCloseOnATapUnlessLockedAndForABot()
    {
        Play("Etag1");
        GameObject door = GameObject.Find("Door1");
        // Out of reach the door stays at 0 degrees; reached, a tap swings it to 90 with a sound,
        // and the next tap shuts it.
        Do("tap Door1");
        Assert.Equal(0, door.transform.eulerAngles.y, 1);
        Do("walk Door1", "tap Door1");
        Assert.Equal(90, door.transform.eulerAngles.y, 1);
        Assert.NotNull(GameObject.Find("soundDoor(Clone)"));
        Do("tap Door1");
        Assert.Equal(0, door.transform.eulerAngles.y, 1);

        // Door2 stays shut even within reach.
        Do("walk Door2", "tap Door2");
        Assert.Equal(0, GameObject.Find("Door2").transform.eulerAngles.y, 1);

        // A bot at the door opens it within 0.1 seconds without a tap.
        GameObject.Find("Janitor").transform.position = door.transform.position;
        Do("wait 0.1");
        Assert.Equal(90, door.transform.eulerAngles.y, 1);
    }

    [Fact]
    public void PeopleStandAndFaceThePlayerWanderOnceTheirTaskIsDoneAndFollow()
    {
        Play("Etag1");
        GameObject student = GameObject.Find("Student1");
        Assert.True(student.GetComponent<Animator>().GetBool("Sit"));
        Assert.Null(student.GetComponent<Rigidbody>());
        // The player near Student1 makes it stand and turn to 90 degrees while staying at (30, 0,
        // 25); the janitor keeps moving meanwhile.
        PutPlayer(new Vector3(33, 0, 25));
        Do("wait 4");
        Assert.True(student.GetComponent<Animator>().GetBool("Idle"));
        Assert.Equal(90, student.transform.eulerAngles.y, 0);
        Assert.Equal(new Vector3(30, 0, 25), student.transform.position);
        Vector3 janitor = GameObject.Find("Janitor").transform.position;
        Do("wait 3");
        Assert.NotEqual(janitor, GameObject.Find("Janitor").transform.position);

        // With Task at 11 the student no longer keeps its spot.
        VariblesGlobal.Task = 11;
        Play("Etag1");
        Do("wait 3");
        Assert.NotEqual(new Vector3(30, 0, 25), GameObject.Find("Student1").transform.position);

        Play("PreSchool");
        // After TriggerMonday, Madison follows to within 3 units of the player's spot within 5
        // seconds.
        Do("walk TriggerMonday", "wait 5");
        Assert.True(Vector3.Distance(GameObject.Find("Madison").transform.position, new Vector3(0, 0, 8)) < 3);
    }

    [Fact]
    public void OnScreenControlsWalkTurnAndLiftThePlayer()
    {
        // Character -2's speed, 5 units a second; each walk below lasts 1 s.
        VariblesGlobal.PlayerHaSpeed = 5;
        Play("PreSchool");
        Transform player = GameObject.Find("FPSController").transform;
        // Holding the up arrow about a second moves the player 5 units along z.
        Do("press Arrows ControlUpDown", "wait 0.9", "press Arrows ControlUpUp");
        Assert.Equal(5, player.position.z, 2);

        // 360 pixels at the first sensitivity, 0.5, turn the player round.
        Do("drag TouchField 360 0", "press Arrows ControlUpDown", "wait 0.9", "press Arrows ControlUpUp");
        // Turned round, the same walk brings z back to 0, and the joystick drag walks on to -5
        // with x unchanged.
        Assert.Equal(0, player.position.z, 2);
        Do("drag Joystick 0 100 1");
        Assert.Equal(-5, player.position.z, 2);
        Assert.Equal(0, player.position.x, 2);

        // Holding the action button lifts the player above 0.5 within 0.2 seconds; two seconds
        // after release they are back at y 0.
        Do("press ButtonAction OnPointerDown", "wait 0.2");
        Assert.True(player.position.y > 0.5f);
        Do("press ButtonAction OnPointerUp", "wait 2");
        Assert.Equal(0, player.position.y);
    }

    [Fact]
    public void SceneryAnimatesHidesRemovesAndLabelsFaceThePlayer()
    {
        Play("Etag3");
        Material water = GameObject.Find("Water").GetComponent<Renderer>().material;
        string texture = water.mainTexture.name;
        Do("wait 0.1");
        // The water swaps textures within 0.1 seconds and 1.6 seconds later shows one named with
        // water.
        Assert.NotEqual(texture, water.mainTexture.name);
        Do("wait 1.6");
        Assert.StartsWith("water", water.mainTexture.name);
        // Stairs23 is hidden and the sign names the floor.
        Assert.False(GameObject.Find("Stairs23").GetComponent<MeshRenderer>().enabled);
        Assert.Equal("3rd Floor", GameObject.Find("FloorSign").GetComponent<TextMesh>().text);

        GameObject label = GameObject.Find("mTeacher4");
        Assert.Equal("Teacher 4", label.GetComponent<TextMesh>().text);
        PutPlayer(new Vector3(10, 0, 15));
        Do("wait 0.5");
        // Seen from (10, 0, 15) the label turns to face the player at 180 degrees.
        Assert.Equal(180, label.transform.eulerAngles.y, 0);


        Play("Etag1");
        Do("walk Door1", "tap Door1");
        Assert.NotNull(GameObject.Find("soundDoor(Clone)"));
        Do("wait 0.5");
        // The door sound clone removes itself within half a second.
        Assert.Null(GameObject.Find("soundDoor(Clone)"));
    }
}
